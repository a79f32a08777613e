/*
 * Parses two XML layouts into static, numbered dictionaries that other code reads after a load.
 * ReadXML gathers, for each type element anywhere under the root, its children's key attributes
 * and texts. ReadPrt gathers, for each Graphics_Values element directly under the root, its
 * children's element names and texts, and keeps only the groups that describe a text, barcode or
 * QR code object. Each method clears its own collection first, so the collection holds only the
 * latest file, and listxml or listprt is left pointing at the last group built.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace LabelDesigner.Hepler
{
    /// <summary>
    /// 这是一个转换数据的类
    /// </summary>
    public class DBdata
    {
        //保存所要读取的XML文件信息
        public static Dictionary<string, string> listxml;
        /// <summary>
        /// Keys run 1, 2, 3 in document order, one for each type element, even when none of that
        /// element's children could be added.
        /// </summary>
        public static Dictionary<int, Dictionary<string, string>> XmlRecordSets = new Dictionary<int, Dictionary<string, string>>();
        //保存所要保存xml文件的内容
        public static Dictionary<string, string> listprt;
        /// <summary>
        /// Keys start at 1 and count kept groups only, so a skipped group leaves no gap in the
        /// numbering.
        /// </summary>
        public static Dictionary<int, Dictionary<string, string>> dicprt = new Dictionary<int, Dictionary<string, string>>();
        /// <summary>
        /// 读取xml文件内容
        /// </summary>
        /// <param name="path">xml文件路径</param>
        public static void ReadXML(string path)
        {
            XmlRecordSets.Clear();
            XmlDocument document = new XmlDocument();
            document.Load(path);
            XmlElement root = document.DocumentElement;
            XmlNodeList nodeList = root.SelectNodes("descendant::type");
            int i = 0;
            foreach (XmlNode node in nodeList)
            {
                i++;
                //初始化键值对列表
                listxml = new Dictionary<string, string>();
                for (int j = 0; j < node.ChildNodes.Count; j++)
                {
                    // A child with no key attribute, a child that has no attributes at all (such
                    // as a text node or comment), or a key that is already present throws here and
                    // is skipped, so the first value for a key wins.
                    try
                    {
                        listxml.Add(node.ChildNodes[j].Attributes["key"].Value, node.ChildNodes[j].InnerText);
                    }
                    catch
                    {
                    }
                }
                //将每一组键值对列表添加进集合中
                XmlRecordSets.Add(i, listxml);
            }
        }
        /// <summary>
        /// 读取打印内容报告
        /// </summary>
        /// <param name="path"></param>
        public static void ReadPrt(string path)
        {
            dicprt.Clear();
            XmlDocument document = new XmlDocument();
            document.Load(path);
            XmlElement root = document.DocumentElement;
            // The path is relative to the root, so only Graphics_Values elements that are direct
            // children of the root are read.
            XmlNodeList nodeList = root.SelectNodes("Graphics_Values");
            int i = 0;
            foreach (XmlNode node in nodeList)
            {
                bool hasPrintableType = false;
                listprt = new Dictionary<string, string>();
                for (int j = 0; j < node.ChildNodes.Count; j++)
                {
                    if (node.ChildNodes[j].Name == "QRCodeValues")
                    {
                        // The QR code entry stores its full markup, nested elements included, not
                        // just its text.
                        listprt.Add(node.ChildNodes[j].Name, node.ChildNodes[j].OuterXml);
                    }
                    else
                    {
                        try
                        {
                            // A repeated element name throws and is skipped, which keeps the first
                            // value.
                            listprt.Add(node.ChildNodes[j].Name, node.ChildNodes[j].InnerText);
                        }
                        catch
                        {
                        }
                    }
                    //判断是否存在文本对象，或存在二维码
                    if (node.ChildNodes[j].Name == "Type" && (node.ChildNodes[j].InnerText == "DrawQRCode" ||
                       node.ChildNodes[j].InnerText == "DrawGeneralBarcode" || node.ChildNodes[j].InnerText == "DrawText"))
                    {
                        hasPrintableType = true;
                    }
                }
                // A group is kept only if one of its Type children names DrawQRCode,
                // DrawGeneralBarcode or DrawText.
                if (hasPrintableType)
                {
                    i++;
                    dicprt.Add(i, listprt);
                }
            }
        }
    }
}
