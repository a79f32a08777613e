using System;
using System.IO;
using System.Xml;

namespace Tools
{
    /// <summary>
    /// Reads and writes single values of a small XML settings file by XPath.
    /// </summary>
    public class XmlHelper<T>
    {
        /// <summary>
        /// Returns the node's text, or the value of the named attribute when attribute is not
        /// empty. A missing file, node or attribute gives "".
        /// </summary>
        public static String Read(String path, String node, String attribute)
        {
            if (!File.Exists(path)) return "";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlNode xn = doc.SelectSingleNode(node);
            if (xn == null) return "";
            if (attribute.Equals("")) return xn.InnerText;
            XmlAttribute xa = xn.Attributes[attribute];
            return xa == null ? "" : xa.Value;
        }

        /// <summary>
        /// Sets the node's text, or the named attribute when attribute is not empty, and saves
        /// the file. A missing file or node is left as it is.
        /// </summary>
        public static void Update(String path, String node, String attribute, String value)
        {
            if (!File.Exists(path)) return;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            XmlElement xe = doc.SelectSingleNode(node) as XmlElement;
            if (xe == null) return;
            if (attribute.Equals("")) xe.InnerText = value;
            else xe.SetAttribute(attribute, value);
            doc.Save(path);
        }
    }
}
