using System;
using System.Configuration;
using System.IO;
using System.Net;

namespace Tools
{
    /// <summary>
    /// 上传文件到云存储（CloudServer 的 files/）
    /// </summary>
    public class UploadToQiniuCloud
    {
        public class Result
        {
            public string key { get; set; }
        }

        /// <summary>
        /// unique 为 true 时在 key 前加唯一前缀，以免同名文件互相覆盖；失败返回 null
        /// </summary>
        public static Result UploadData(string key, string path, bool unique)
        {
            try
            {
                if (unique) key = Guid.NewGuid().ToString("N") + "_" + key;
                string server = ConfigurationManager.AppSettings["CloudServer"] ?? "http://127.0.0.1:8765/";
                using (WebClient wc = new WebClient())
                    wc.UploadData(server + "files/" + Uri.EscapeDataString(key), "PUT", File.ReadAllBytes(path));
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
