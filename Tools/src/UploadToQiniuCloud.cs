using System;
using System.IO;
using System.Net;

namespace Tools
{
    /// <summary>
    /// Uploads files to the cloud file store (CloudServer + "files/").
    /// </summary>
    public class UploadToQiniuCloud
    {
        public class Result
        {
            public string key { get; set; }
        }

        /// <summary>
        /// Stores the file under key, prefixed with a unique part when unique is set so that files of
        /// the same name do not replace each other; returns null when the upload fails.
        /// </summary>
        public static Result UploadData(string key, string path, bool unique)
        {
            try
            {
                if (unique) key = Guid.NewGuid().ToString("N") + "_" + key;
                using (WebClient wc = new WebClient())
                    wc.UploadData(ServerSetting.CloudServer + "files/" + Uri.EscapeDataString(key), "PUT", File.ReadAllBytes(path));
                return new Result { key = key };
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
                return null;
            }
        }
    }
}
