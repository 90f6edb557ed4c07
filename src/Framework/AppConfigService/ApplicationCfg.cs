/*
 * Keeps typed settings objects as named Section elements under one Settings root, reading the
 * whole file again on every call. GetCustomSection finds a section by its name attribute and
 * deserializes its inner XML as T. SetSection and AddSection both go through Store, which
 * serializes the value into the section and saves the whole document. When the file is missing,
 * Load gives an empty Settings root, so the first Store creates the file.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using PeldaLin.IEDP.GlobalInfo;

namespace PeldaLin.IEDP.AppConfigService
{
    /// <summary>
    /// The user's settings: named sections, each an object stored as XML in AppSettings.xml
    /// under the data folder.
    /// </summary>
    public class ApplicationCfg
    {
        private readonly string m_File = Path.Combine(SysInfo.GetCurrentDir, "AppSettings.xml");

        /// <summary>
        /// The section of that name, null when there is none.
        /// </summary>
        public T GetCustomSection<T>(string name) where T : class
        {
            XmlElement section = Find(Load(), name);
            if (section == null)
            {
                return null;
            }
            using (StringReader reader = new StringReader(section.InnerXml))
            {
                // If the section holds XML written for another type, Deserialize throws instead of
                // returning null.
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>
        /// Replaces the section of that name.
        /// </summary>
        public void SetSection<T>(string name, T section)
        {
            Store(name, section);
        }

        /// <summary>
        /// Adds a section of that name.
        /// </summary>
        public void AddSection<T>(string name, T section)
        {
            // An existing section of that name is replaced, just as SetSection does, so no
            // duplicate is added.
            Store(name, section);
        }

        private void Store<T>(string name, T value)
        {
            XmlDocument doc = Load();
            XmlElement section = Find(doc, name);
            if (section == null)
            {
                section = doc.CreateElement("Section");
                section.SetAttribute("name", name);
                doc.DocumentElement.AppendChild(section);
            }
            StringWriter text = new StringWriter();
            // The declaration is left out because InnerXml would reject an XML declaration inside
            // an element.
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
            }
            // The writer was disposed above, so its output is complete before it is read here.
            section.InnerXml = text.ToString();
            doc.Save(m_File);
        }

        private XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(m_File))
            {
                doc.Load(m_File);
            }
            else
            {
                doc.AppendChild(doc.CreateElement("Settings"));
            }
            return doc;
        }

        private static XmlElement Find(XmlDocument doc, string name)
        {
            foreach (XmlElement e in doc.DocumentElement.ChildNodes)
            {
                // The first match wins, and names are compared case-sensitively.
                if (e.GetAttribute("name") == name)
                {
                    return e;
                }
            }
            return null;
        }
    }
}
