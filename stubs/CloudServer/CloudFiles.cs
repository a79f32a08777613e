// Stand-in for the cloud data, cloud template and shared template services: each user's folders
// and their files, kept in the tables "clouddata" and "cloudtemplates" of the data folder. A file's
// address is this server's file store (files/<key>). The shared templates are the cloud templates
// of every user, a folder's name being their type.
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

        /// <summary>
        /// Registers the template that the designer uploads (userid, FolderGUID, name, width, height and
        /// its two pictures' file store keys): 405 when the folder holds one of that name already,
        /// unless cover is set, which overwrites it.
        /// </summary>
        static object CloudTemplateAdd(Request r, bool cover)
        {
            CloudTable t = Load<CloudTable>("cloudtemplates");
            CloudFolder f = t.folders.FirstOrDefault(x => x.user_id == r.Form["userid"] && x.id.ToString() == r.Form["FolderGUID"]);
            if (f == null) return new { code = 404, message = "Folder not found" };
            CloudFile file = f.data.FirstOrDefault(x => x.name == r.Form["name"]);
            if (file != null && !cover) return new { code = 405, message = "A template of this name is there already." };
            if (file == null) f.data.Add(file = new CloudFile { id = ++t.last, name = r.Form["name"] });
            file.width = r.Form["width"];
            file.height = r.Form["height"];
            file.image_address = r.FilesUrl + Uri.EscapeDataString(r.Form["KeyForImage300Dpi"]);
            file.file_pc = r.FilesUrl + Uri.EscapeDataString(r.Form["KeyForImage600Dpi"]);
            file.add_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Save("cloudtemplates", t);
            return new { code = 200, message = "OK" };
        }

        /// <summary> The folders of every user that hold templates. </summary>
        static List<CloudFolder> SharedFolders()
        {
            return Load<CloudTable>("cloudtemplates").folders.Where(f => f.data.Count > 0).ToList();
        }

        /// <summary> The types: one per folder name, its id being that of the first such folder. </summary>
        static object SharedTypes(Request r)
        {
            return new { code = 200, message = "OK", data = SharedFolders().GroupBy(f => f.name).Select(g => new { id = g.Min(f => f.id), name = g.Key }) };
        }

        static string SharedTypeName(string id)
        {
            return SharedFolders().Where(f => f.id.ToString() == id).Select(f => f.name).FirstOrDefault();
        }

        /// <summary> Page pno (from 1) of psize templates; count is the number of them all. </summary>
        static object SharedPage(Request r, IEnumerable<CloudFile> files)
        {
            List<CloudFile> all = files.ToList();
            int size = int.Parse(r.Form["psize"]);
            return new { code = 200, message = "OK", count = all.Count, data = all.Skip((int.Parse(r.Form["pno"]) - 1) * size).Take(size) };
        }
    }
}
