using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using LabelDesigner;

namespace ImageExport
{
    public static class ImageWriter
    {
        /// <summary>
        /// Turns the picture that the save of fileName wrote (its MaxPic record) clockwise by
        /// rotation degrees, 0, 90, 180 or 270; false if it could not be written.
        /// </summary>
        public static bool SaveImage(string fileName, int rotation)
        {
            try
            {
                string picture = AppDomain.CurrentDomain.BaseDirectory + DocManager.BackFileDirName + Path.GetFileNameWithoutExtension(fileName) + DocManager.BackGround_MaxPic_RecordFileName;
                // Read and written through streams, which take the program's backslash paths.
                using (var image = new Bitmap(new MemoryStream(File.ReadAllBytes(picture))))
                using (FileStream file = File.Create(picture))
                {
                    image.RotateFlip((RotateFlipType)(rotation / 90 % 4));
                    image.Save(file, ImageFormat.Png);
                }
                return true;
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
                return false;
            }
        }
    }
}
