// Stand-in for the phone's System.IO.IsolatedStorage.IsolatedStorageSettings: a dictionary kept in
// the app's isolated store, in the file __ApplicationSettings, serialized with DataContractSerializer
// as on the phone; read on first use of ApplicationSettings and written by Save().
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace System.IO.IsolatedStorage
{
    // The file holds one <Entry Key="..." Type="assembly-qualified name"> per setting, with the
    // value inside as that type's data contract (no Type attribute: null).
    public sealed class IsolatedStorageSettings : Dictionary<string, object>
    {
        private const string FileName = "__ApplicationSettings";
        private static IsolatedStorageSettings applicationSettings;

        private IsolatedStorageSettings()
        {
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get
            {
                if (applicationSettings == null)
                {
                    var loaded = new IsolatedStorageSettings();
                    loaded.Load();
                    applicationSettings = loaded;
                }
                return applicationSettings;
            }
        }

        // Drops the loaded settings, unsaved changes too; the next use reads the file again.
        internal static void Unload()
        {
            applicationSettings = null;
        }

        public bool Contains(string key)
        {
            return ContainsKey(key);
        }

        public void Save()
        {
            var root = new XElement("ApplicationSettings");
            foreach (KeyValuePair<string, object> entry in this)
            {
                var element = new XElement("Entry", new XAttribute("Key", entry.Key));
                if (entry.Value != null)
                {
                    Type type = entry.Value.GetType();
                    element.Add(new XAttribute("Type", type.AssemblyQualifiedName));
                    using (XmlWriter writer = element.CreateWriter())
                    {
                        new DataContractSerializer(type).WriteObject(writer, entry.Value);
                    }
                }
                root.Add(element);
            }
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            using (IsolatedStorageFileStream file = store.OpenFile(FileName, FileMode.Create, FileAccess.Write))
            {
                root.Save(file);
            }
        }

        private void Load()
        {
            XElement root;
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (!store.FileExists(FileName))
                {
                    return;
                }
                using (IsolatedStorageFileStream file = store.OpenFile(FileName, FileMode.Open, FileAccess.Read))
                {
                    root = XElement.Load(file);
                }
            }
            foreach (XElement entry in root.Elements("Entry"))
            {
                string typeName = (string)entry.Attribute("Type");
                if (typeName == null)
                {
                    this[(string)entry.Attribute("Key")] = null;
                    continue;
                }
                using (XmlReader reader = entry.Elements().First().CreateReader())
                {
                    this[(string)entry.Attribute("Key")] = new DataContractSerializer(Type.GetType(typeName, true)).ReadObject(reader);
                }
            }
        }
    }
}
