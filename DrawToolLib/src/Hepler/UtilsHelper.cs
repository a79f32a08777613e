using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace DrawToolLib.Hepler
{
    public static class UtilsHelper
    {
        /// <summary>
        /// Whether input is a number with at most precision digits before the point and scale
        /// after it, e.g. IsNumber("1234.5", 4, 1) is true and IsNumber("12a", 3, 0) false.
        /// </summary>
        public static bool IsNumber(string input, int precision, int scale)
        {
            Match m = Regex.Match(input ?? "", @"^[+-]?(\d*)(?:\.(\d+))?$");
            return m.Success && m.Groups[1].Length + m.Groups[2].Length > 0 && m.Groups[1].Length <= precision && m.Groups[2].Length <= scale;
        }

        /// <summary> Writes each public settable property of o as a child element of e. </summary>
        internal static void WriteProps(XmlElement e, object o)
        {
            foreach (var p in o.GetType().GetProperties().Where(p => p.GetSetMethod() != null))
            {
                object v = p.GetValue(o, null);
                if (v == null) continue;
                var child = (XmlElement)e.AppendChild(e.OwnerDocument.CreateElement(p.Name));
                if (v is ComDataSource)
                    WriteProps(child, v);
                else if (v is Image)
                    using (var ms = new MemoryStream())
                    {
                        ((Image)v).Save(ms, ImageFormat.Png);
                        child.InnerText = Convert.ToBase64String(ms.ToArray());
                    }
                else
                    child.InnerText = TypeDescriptor.GetConverter(v).ConvertToInvariantString(v);
            }
        }

        /// <summary> Sets the properties of o that the elements name, as WriteProps wrote them. </summary>
        internal static void ReadProps(object o, IEnumerable<XmlElement> elements)
        {
            foreach (XmlElement e in elements)
            {
                var p = o.GetType().GetProperty(e.Name);
                if (p == null || p.GetSetMethod() == null) continue;
                object v = e.InnerText;
                if (p.PropertyType == typeof(ComDataSource))
                {
                    v = new ComDataSource();
                    ReadProps(v, e.ChildNodes.OfType<XmlElement>());
                }
                else if (p.PropertyType == typeof(Image))
                    v = new Bitmap(new MemoryStream(Convert.FromBase64String(e.InnerText)));
                p.SetValue(o, ToValue(v, p.PropertyType), null);
            }
        }

        /// <summary> The value as type t: as it is, or converted from its text. </summary>
        internal static object ToValue(object v, Type t)
        {
            return v == null || t.IsInstanceOfType(v) ? v : TypeDescriptor.GetConverter(t).ConvertFromInvariantString(v.ToString());
        }
    }
}
