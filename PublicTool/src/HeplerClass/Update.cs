using System;

namespace PublicTool.HeplerClass
{
    public class Update
    {
        /// <summary>
        /// A random name made from a new GUID, for a file in the cloud store.
        /// </summary>
        public static string GetRandomByGuid()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}

namespace PublicTool.HeplerClass.lang
{
    /// <summary>
    /// The interface languages that the uploads tell apart, and the language values that the
    /// server takes.
    /// </summary>
    public class Query
    {
        public const string CSimplified = "zh";
        public const string ZhCNs = "zh-CN";
        public const string TSimplified = "zh";
        public const string ZhCN = "zh-CN";
        public const string EnUSs = "en";
    }
}
