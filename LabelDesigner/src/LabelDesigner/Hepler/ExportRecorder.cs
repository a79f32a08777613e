using System;
using System.IO;

namespace LabelDesigner.Hepler
{
    public static class ExportRecorder
    {
        /// <summary>
        /// Writes the picture of the label last saved (its MaxPic record) to path.
        /// </summary>
        public static void WritePicture(string path)
        {
            File.Copy(AppDomain.CurrentDomain.BaseDirectory + DocManager.BackFileDirName + DocManager.RecordFileName + DocManager.BackGround_MaxPic_RecordFileName, path, true);
        }
    }
}
