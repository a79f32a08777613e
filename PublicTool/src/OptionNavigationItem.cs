using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace PublicTool.Forms
{
    internal class OptionNavigationItem
    {
        public string Name { get; set; }

        public string Tag { get; set; }

        public string BackImagePath { get; set; }

        public string InterfaceAddress { get; set; }

        public Image BackImage
        {
            get
            {
                // Yields null when no path is set or the file is absent, so callers must handle a
                // missing picture.
                if (string.IsNullOrEmpty(BackImagePath) || (!string.IsNullOrEmpty(BackImagePath) && !File.Exists(BackImagePath))) return null;

                // Each read loads the file again and returns a fresh copy; the caller owns and
                // disposes it. The loaded original is disposed at once, which frees the file.
                using (Image image = Image.FromFile(BackImagePath))
                    return new Bitmap(image);
            }
        }

        public List<OptionNavigationItem> ChildItem { get; set; }

        public string Currentlang { get; set; } = "zh";
    }
}
