/*
 * Downloads a URL's response body into a file, and declares data shapes for a remote template
 * service. HttpDown.HttpDownload streams the body to disk and reports the outcome as a bool
 * instead of throwing. Post keeps two endpoint addresses and nested classes: Root holds a status
 * code, a message and groups of entries, while UploadReturn carries a single string payload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;

namespace obleTix.Hepler
{
    public class HttpDown
    {
        /// <summary>
        /// Returns true only after the whole body is copied; any exception from opening the file,
        /// the request, a non-success status or a read yields false, and can leave an empty or
        /// partial file at path.
        /// </summary>
        public static bool HttpDownload(string url, string path)
        {
            try
            {
                // Create makes the file or empties an existing one, so the file holds this body
                // alone. ReadWrite sharing lets other handles open the file meanwhile.
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    HttpWebRequest httpReq = WebRequest.Create(url) as HttpWebRequest;
                    using (HttpWebResponse httpRes = httpReq.GetResponse() as HttpWebResponse)
                    using (Stream st = httpRes.GetResponseStream())
                    {


                        byte[] by = new byte[1024];
                        // Read may return fewer than 1024 bytes and returns 0 only at end of
                        // stream, so each pass writes just the bytes read; a 2500-byte body could
                        // go as 1024, 1024, then 452.
                        int osize = st.Read(by, 0, by.Length);
                        while (osize > 0)
                        {
                            fs.Write(by, 0, osize);

                            osize = st.Read(by, 0, by.Length);
                        }
                        fs.Close();
                        st.Close();
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    //json数据结构
    public class Post
    {
        /// <summary>
        /// Static and writable, so any caller can repoint this address for the whole process.
        /// </summary>
        public static string urlupload1 = "http://www.symedex.com.cn/app/upload.php";
        public static string urlTemplateList = "http://www.symedex.com.cn/app/template_extend/lists.php";

        /// <summary>
        /// Width and height are strings here, not numbers, so callers must parse them.
        /// </summary>
        public class DataItem
        {
            public int id { get; set; }
            public string name { get; set; }
            public string img_url { get; set; }
            public string width { get; set; }
            public string height { get; set; }
            public string url { get; set; }
            public string remark { get; set; }
        }

        public class DataItem1
        {
            public int id { get; set; }
            public string name { get; set; }
            public List<DataItem> data { get; set; }
        }

        public class Root
        {
            public int code { get; set; }
            public string message { get; set; }
            public List<DataItem1> data { get; set; }
        }

        public class UploadReturn
        {
            public int code { get; set; }
            public string message { get; set; }
            public string data { get; set; }
        }

        /// <summary>
        /// Plain structs holding request fields as strings; they hold no behaviour.
        /// </summary>
        public struct Type
        {
            public string language;
        }

        public struct Upload
        {
            public string name;
            public string template;
            public string version;
            public string remark;
            public string width;
            public string height;
            public string img;
            public string url;
        }
    }
}
