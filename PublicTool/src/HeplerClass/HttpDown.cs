/*
 * Static helpers. HttpDownload saves a URL to a path and reports success as a bool, ReadImageFile
 * loads an image into a new Bitmap, and MessageBoxEx forwards to MessageBox.Show with default
 * arguments.
 */
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace PublicTool.HeplerClass
{
    public class HttpDown
    {
        /// <summary>
        /// 下载到文件（已存在则覆盖），成功返回 true
        /// </summary>
        public static bool HttpDownload(string url, string path)
        {
            try
            {
                using (WebClient wc = new WebClient())
                    wc.DownloadFile(url, path);
                return true;
            }
            catch
            {
                // Any exception, such as a network error or an unwritable path, becomes false, and
                // the cause is not kept.
                return false;
            }
        }

        /// <summary>
        /// 读取图片，不锁定文件
        /// </summary>
        public static Bitmap ReadImageFile(string path)
        {
            // All bytes are read first and the image is copied into a new Bitmap, so both streams
            // can close and the file is not held open. Image.FromStream needs its stream while the
            // image lives, which is why the copy is made.
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
            using (Image img = Image.FromStream(ms))
                return new Bitmap(img);
        }
    }

    public class MessageBoxEx
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
