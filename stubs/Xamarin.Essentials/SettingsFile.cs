// Part of the stand-ins for Xamarin.Essentials' Preferences and SecureStorage: one file of named, typed values in the
// device's storage folder, written the way Android keeps shared preferences (<map><boolean name="…">true</boolean></map>).
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Xamarin.Essentials
{
    internal sealed class SettingsFile
    {
        static readonly object Gate = new object();
        readonly string _fileName;

        internal SettingsFile(string fileName)
        {
            _fileName = fileName;
        }

        string FilePath => Path.Combine(FileSystem.AppDataDirectory, _fileName);

        /// <summary>
        /// The stored text of the key, or null when the key is absent or holds another type.
        /// </summary>
        internal string Get(string type, string key)
        {
            lock (Gate)
            {
                return Load(FilePath).Root.Elements(type).FirstOrDefault(e => (string)e.Attribute("name") == key)?.Value;
            }
        }

        /// <summary>
        /// A null value removes the key.
        /// </summary>
        internal void Set(string type, string key, string value)
        {
            lock (Gate)
            {
                var path = FilePath;
                var document = Load(path);
                document.Root.Elements().Where(e => (string)e.Attribute("name") == key).Remove();
                if (value != null)
                    document.Root.Add(new XElement(type, new XAttribute("name", key), value));
                document.Save(path);
            }
        }

        static XDocument Load(string path)
            => File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("map"));
    }
}
