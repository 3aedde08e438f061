// Stand-in for GCI.VSP.Framework.Settings.CustomSettings: settings kept in an XML file next to the program.
// The file holds one element per setting with a <value> child; a setting is found by the attribute that carries
// its code name and converted to the type its "type" attribute names. Writing a value saves the file. While the
// file does not exist there are no settings: the subclass's DefaultXml is not read, and Parse decodes nothing (it
// hands on the text as given). Only the members the code uses.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GCI.VSP.Framework.Settings
{
    public abstract class CustomSettings
    {
        readonly string path;
        XDocument document;

        protected CustomSettings(string fileName)
        {
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }

        /// <summary>The subclass's built-in settings text (not read by this stand-in).</summary>
        protected abstract string DefaultXml { get; }

        /// <summary>Hands on the text as given.</summary>
        protected static string Parse(string text)
        {
            return text;
        }

        public object this[string codeName]
        {
            get
            {
                XElement setting = Find(codeName);
                if (setting == null) return null;
                string text = (string)setting.Element("value");
                Type type = setting.Attribute("type") == null ? null : Type.GetType((string)setting.Attribute("type"), false);
                if (type == null || type == typeof(string)) return text;
                return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
            }
            set
            {
                XElement setting = Find(codeName);
                if (setting == null) throw new ArgumentException("No setting " + codeName, "codeName");
                Type type = setting.Attribute("type") == null ? null : Type.GetType((string)setting.Attribute("type"), false);
                string text = value == null ? "" : type == null ? value.ToString() : TypeDescriptor.GetConverter(type).ConvertToInvariantString(value);
                setting.SetElementValue("value", text);
                document.Save(path);
            }
        }

        XElement Find(string codeName)
        {
            if (document == null)
            {
                document = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("settings"));
            }
            return document.Descendants().FirstOrDefault(e => e.Element("value") != null && e.Attributes().Any(a => a.Value == codeName));
        }
    }
}
