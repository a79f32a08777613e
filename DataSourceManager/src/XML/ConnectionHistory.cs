/*
 * Keeps one shared list of data source connections, newest first, loaded once from an XML file in
 * the application's base directory. GetInstance creates the instance on first use, and its
 * constructor reads each Item element's ConnectionStr and TableName. GetConnHistoryList returns
 * the live list itself, so a caller's edits are written out by the next Add. Add moves the item to
 * the front and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace DataSourceManager.XML
{
    /// <summary>
    /// The data source connections, kept in an XML file beside the exe; the first is the current one
    /// </summary>
    public class ConnectionHistory
    {
        private static ConnectionHistory instance;
        private readonly string path = AppDomain.CurrentDomain.BaseDirectory + "ConnectionHistory.xml";
        private readonly List<DataSourceConnItem> items = new List<DataSourceConnItem>();

        private ConnectionHistory()
        {
            // With no file yet, the history starts empty; the file first appears on the first Add.
            if (!File.Exists(path)) return;
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            foreach (XmlNode node in doc.DocumentElement.SelectNodes("Item"))
                items.Add(new DataSourceConnItem { ConnectionStr = node["ConnectionStr"].InnerText, TableName = node["TableName"].InnerText });
        }

        public static ConnectionHistory GetInstance()
        {
            return instance ?? (instance = new ConnectionHistory());
        }

        public List<DataSourceConnItem> GetConnHistoryList()
        {
            return items;
        }

        /// <summary>
        /// Makes item the current connection (first in the list) and saves the list
        /// </summary>
        public void Add(DataSourceConnItem item)
        {
            // Entries match by connection string alone. Re-adding a connection with another table
            // replaces the old entry, so each connection string appears once.
            items.RemoveAll(i => i.ConnectionStr == item.ConnectionStr);
            items.Insert(0, item);
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ConnHistory");
            doc.AppendChild(root);
            foreach (DataSourceConnItem i in items)
            {
                XmlElement node = doc.CreateElement("Item");
                XmlDocumentHelper.AddXmlElement(node, "ConnectionStr", i.ConnectionStr);
                XmlDocumentHelper.AddXmlElement(node, "TableName", i.TableName);
                root.AppendChild(node);
            }
            // Each save writes the full list from scratch and replaces the file's old content.
            doc.Save(path);
        }
    }
}
