/*
 * Nested classes describe a result with a numeric code, a message and a list of items, each
 * holding an id, a name and a url.
 */
using System.Collections.Generic;

namespace PublicTool.Forms
{
    internal class NewRoot
    {
        public class DataItem
        {
            public int id { get; set; }

            public string name { get; set; }

            public string url { get; set; }
        }

        public class Root
        {
            public int code { get; set; }

            public string message { get; set; }

            /// <summary>
            /// Stays null until assigned, since nothing here creates the list.
            /// </summary>
            public List<DataItem> data { get; set; }
        }
    }
}
