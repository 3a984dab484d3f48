using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace MiviTra.Common
{
    /// <summary>
    /// 设置文件：path 处的 XML 文件，不存在时创建
    /// </summary>
    public class ConfigHelper
    {
        readonly string path;

        public ConfigHelper(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// A missing file gives an empty &lt;settings&gt; root, and nothing is written until Save.
        /// </summary>
        XDocument Load()
        {
            return File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("settings"));
        }

        XElement Find(XDocument doc, string key)
        {
            // Entries are <add key value/> under the root. With duplicate keys, the first one
            // wins.
            return doc.Root.Elements("add").FirstOrDefault(e => (string)e.Attribute("key") == key);
        }

        public string GetConfigValue(string key)
        {
            var item = Find(Load(), key);
            // Returns null when the key is absent, and "" for a stored empty value.
            return item == null ? null : (string)item.Attribute("value");
        }

        /// <summary>
        /// Null is stored as "". The file is re-read and rewritten on every call.
        /// </summary>
        public void SetConfigValue(string key, string value)
        {
            var doc = Load();
            var item = Find(doc, key);
            if (item == null)
                doc.Root.Add(new XElement("add", new XAttribute("key", key), new XAttribute("value", value ?? "")));
            else
                item.SetAttributeValue("value", value ?? "");
            Save(doc);
        }

        public void Remove(string key)
        {
            var doc = Load();
            // An absent key still rewrites the file unchanged.
            Find(doc, key)?.Remove();
            Save(doc);
        }

        void Save(XDocument doc)
        {
            // Creates the parent folder so that the first save into a new path succeeds.
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(dir);
            doc.Save(path);
        }
    }
}
