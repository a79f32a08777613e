using System.Xml;

namespace DataSourceManager.XML
{
    public static class XmlDocumentHelper
    {
        /// <summary>
        /// Appends to parent a child element name holding the text value
        /// </summary>
        public static void AddXmlElement(XmlElement parent, string name, string value)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(name);
            element.InnerText = value;
            parent.AppendChild(element);
        }
    }
}
