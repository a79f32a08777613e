// Stand-in for the cloud data and cloud template services: each user's folders and their files,
// kept in the tables "clouddata" and "cloudtemplates" of the data folder. A file's address is
// this server's file store (files/<key>).
using System;
using System.Collections.Generic;
using System.Linq;

namespace CloudServer
{
    /// <summary> A folder of one user with its files. </summary>
    public class CloudFolder
    {
        public int id;
        public string user_id;
        public string name;
        public List<CloudFile> data = new List<CloudFile>();
    }

    /// <summary> A file: the cloud data fields (url, img, add_time) and the cloud template ones (width ... file_pc). </summary>
    public class CloudFile
    {
        public int id;
        public string name, url, img, add_time, width, height, image_address, file_pc;
    }

    /// <summary> A table of folders; last is the last id given to a folder or a file. </summary>
    public class CloudTable
    {
        public int last;
        public List<CloudFolder> folders = new List<CloudFolder>();
    }

    public static partial class Program
    {
        /// <summary> The user's folders with their files, after an entry with id 0 that the forms show as every folder. </summary>
        static object CloudList(string table, Request r)
        {
            var all = new CloudFolder { name = "All" };
            return new { code = 200, message = "OK", data = new[] { all }.Concat(Load<CloudTable>(table).folders.Where(f => f.user_id == r.Form["user_id"])) };
        }

        static object CloudFolderAdd(string table, Request r)
        {
            return CloudChange(table, t =>
            {
                t.folders.Add(new CloudFolder { id = ++t.last, user_id = r.Form["user_id"], name = r.Form["name"] });
                return null;
            });
        }

        static object CloudFolderEdit(string table, Request r)
        {
            return CloudChange(table, t =>
            {
                CloudFolder f = CloudFind(t, r, r.Form["id"]);
                if (f == null) return "Folder not found";
                f.name = r.Form["name"];
                return null;
            });
        }

        static object CloudFolderDelete(string table, Request r)
        {
            return CloudChange(table, t => t.folders.Remove(CloudFind(t, r, r.Form["id"])) ? null : "Folder not found");
        }

        /// <summary> Adds a file uploaded to the file store under the key in "url" to the folder "tid". </summary>
        static object CloudFileAdd(string table, Request r)
        {
            return CloudChange(table, t =>
            {
                CloudFolder f = CloudFind(t, r, r.Form["tid"]);
                if (f == null) return "Folder not found";
                string url = r.FilesUrl + Uri.EscapeDataString(r.Form["url"]);
                f.data.Add(new CloudFile { id = ++t.last, name = r.Form["name"], url = url, img = url, add_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
                return null;
            });
        }

        /// <summary> Renames the file (name) or moves it to another folder (tid or parent_id). </summary>
        static object CloudFileEdit(string table, Request r)
        {
            return CloudChange(table, t =>
            {
                CloudFolder from = CloudFileFolder(t, r);
                if (from == null) return "File not found";
                CloudFile file = from.data.First(x => x.id.ToString() == r.Form["id"]);
                if (r.Form["name"] != null) file.name = r.Form["name"];
                string to = r.Form["tid"] ?? r.Form["parent_id"];
                if (to == null) return null;
                CloudFolder dest = CloudFind(t, r, to);
                if (dest == null) return "Folder not found";
                from.data.Remove(file);
                dest.data.Add(file);
                return null;
            });
        }

        static object CloudFileDelete(string table, Request r)
        {
            return CloudChange(table, t =>
            {
                CloudFolder from = CloudFileFolder(t, r);
                if (from == null) return "File not found";
                from.data.RemoveAll(x => x.id.ToString() == r.Form["id"]);
                return null;
            });
        }

        /// <summary> Runs a change on a table and saves it; the change returns an error message or null. </summary>
        static object CloudChange(string table, Func<CloudTable, string> change)
        {
            CloudTable t = Load<CloudTable>(table);
            string error = change(t);
            if (error == null) Save(table, t);
            return new { code = error == null ? 200 : 404, message = error ?? "OK" };
        }

        static CloudFolder CloudFind(CloudTable t, Request r, string id)
        {
            return t.folders.FirstOrDefault(f => f.user_id == r.Form["user_id"] && f.id.ToString() == id);
        }

        static CloudFolder CloudFileFolder(CloudTable t, Request r)
        {
            return t.folders.FirstOrDefault(f => f.user_id == r.Form["user_id"] && f.data.Any(x => x.id.ToString() == r.Form["id"]));
        }
    }
}
