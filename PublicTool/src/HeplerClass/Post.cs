/*
 * Builds the cloud server's endpoint URLs and declares the shapes of its replies. Each URL is the
 * ServerSetting.CloudServer value joined with a fixed path, and that value is read again on every
 * access, so a changed setting applies to the next request. Root and NewRoot.Root describe two
 * reply layouts, each a folder list whose items hold files. The NewRoot.Root layout takes its code
 * and message from a shared base class. FolderClass and FileClass describe folder and file
 * entries.
 */
using System.Collections.Generic;
using PublicTool.HeplerClass.Json;

namespace PublicTool.HeplerClass
{
    //云端地址及json数据结构
    public class Post
    {
        /// <summary>
        /// 云用户ID，未登录时为空
        /// </summary>
        public static string CloudUserid = string.Empty;
        /// <summary>
        /// The path is joined with no separator, so the setting needs to end with "/" for
        /// "cloud/data/list" to form a valid URL.
        /// </summary>
        static string Server => Tools.ServerSetting.CloudServer;

        //云数据
        public static string CloudData => Server + "cloud/data/list";
        public static string CloudDataAddFolder => Server + "cloud/data/folder/add";
        public static string CloudDataEditFolder => Server + "cloud/data/folder/edit";
        public static string CloudDataDeleteFolder => Server + "cloud/data/folder/delete";
        public static string CloudDataAddFile => Server + "cloud/data/file/add";
        public static string CloudDataEditFile => Server + "cloud/data/file/edit";
        public static string CloudDataDeleteFile => Server + "cloud/data/file/delete";
        //云模板
        public static string urlCloudTemplateList => Server + "cloud/template/list";
        /// <summary>
        /// Template routes mirror the data routes and add file/cover, which the data routes lack.
        /// </summary>
        public static string urlCloudTemplateAddFolder => Server + "cloud/template/folder/add";
        public static string urlCloudTemplateEditFolder => Server + "cloud/template/folder/edit";
        public static string urlCloudTemplateDeleteFolder => Server + "cloud/template/folder/delete";
        public static string urlCloudTemplateAddFile => Server + "cloud/template/file/add";
        public static string urlCloudTemplateCoverFile => Server + "cloud/template/file/cover";
        public static string urlCloudTemplateEditFile => Server + "cloud/template/file/edit";
        public static string urlCloudTemplateDeleteFile => Server + "cloud/template/file/delete";
        //共享模板
        public static string urlTemplateList => Server + "template/types";
        public static string urlTemplateData => Server + "template/list";
        public static string urlTemplateSearchData => Server + "template/search";

        /// <summary>
        /// 目录（云数据）或共享模板
        /// </summary>
        public class DataItem1
        {
            public int id { get; set; }
            public string name { get; set; }
            /// <summary>
            /// Files of the folder, typed by Json.DataItem in the namespace below.
            /// </summary>
            public List<DataItem> data { get; set; }
            public string file_pc { get; set; }
            public string image_address { get; set; }
            /// <summary>
            /// Width and height arrive as strings, not numbers.
            /// </summary>
            public string width { get; set; }
            public string height { get; set; }
        }

        public class Root
        {
            public int code { get; set; }
            public string message { get; set; }
            public int count { get; set; }
            public List<DataItem1> data { get; set; }
        }

        /// <summary>
        /// 云模板的返回结构
        /// </summary>
        public class NewRoot
        {
            public class DataItem2
            {
                public int id { get; set; }
                public string name { get; set; }
                public string width { get; set; }
                public string height { get; set; }
                public string image_address { get; set; }
                public string file_pc { get; set; }
            }

            /// <summary>
            /// A different type from Post.DataItem1: its files are DataItem2 and it has no image or
            /// size of its own.
            /// </summary>
            public class DataItem1
            {
                public int id { get; set; }
                public string name { get; set; }
                public List<DataItem2> data { get; set; }
            }

            public class RootReturn
            {
                public int code { get; set; }
                public string message { get; set; }
            }

            /// <summary>
            /// Adds the folder list to RootReturn's code and message; SelectFolderDialog
            /// deserializes replies into this shape.
            /// </summary>
            public class Root : RootReturn
            {
                public List<DataItem1> data { get; set; }
            }
        }

        public class FolderClass
        {
            public int FGuid { get; set; }
            public string FName { get; set; }
            public int FSort { get; set; }
        }

        public class FileClass
        {
            public int FGuid { get; set; }
            public int ParentGuid { get; set; }
            public string FName { get; set; }
            public string FImage { get; set; }
            public string FUrl { get; set; }
            public string FTime { get; set; }
            public string FSize { get; set; }
            /// <summary>
            /// FType reads this value case-sensitively and with no dot: "xls" or "xlsx" gives 1,
            /// "csv" gives 2, and "CSV", ".csv", "png" or null give 0.
            /// </summary>
            public string FExtension { get; set; }
            public int FSort { get; set; }
            /// <summary>
            /// 0 图片，1 Excel，2 CSV
            /// </summary>
            public int FType { get { return FExtension == "csv" ? 2 : FExtension == "xls" || FExtension == "xlsx" ? 1 : 0; } }
        }
    }
}

namespace PublicTool.HeplerClass.Json
{
    /// <summary>
    /// 云数据文件
    /// </summary>
    public class DataItem
    {
        public int id { get; set; }
        public string name { get; set; }
        public string img { get; set; }
        public string url { get; set; }
        public string add_time { get; set; }
    }
}
