using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace WELROFEN.zObjects
{
    public static class XmlDocExtensions
    {
        static readonly Dictionary<string, XmlDocument> documents = new Dictionary<string, XmlDocument>();

        /// <summary>
        /// The summary of a property in a .NET XML documentation file, formatted as zGenerate
        /// formats every summary; "" when the property, the file or its entry is missing.
        /// </summary>
        public static string GetXmlDocumentation(this PropertyInfo property, string xmlPath)
        {
            if (property == null || !File.Exists(xmlPath)) return "";
            if (!documents.TryGetValue(xmlPath, out XmlDocument doc))
            {
                doc = new XmlDocument { XmlResolver = null };
                doc.Load(xmlPath);
                documents[xmlPath] = doc;
            }
            string name = "P:" + property.DeclaringType.FullName + "." + property.Name;
            XmlNode summary = doc.SelectSingleNode("//member[@name='" + name + "']/summary");
            return summary == null ? "" : summary.InnerXml.FormatInnerXml();
        }
    }
}
