// Stand-in for the phone's System.IO.IsolatedStorage.IsolatedStorageSettings: a dictionary kept in
// the app's isolated store, in the file __ApplicationSettings, serialized with DataContractSerializer
// as on the phone; read on first use of ApplicationSettings and written by Save().
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using WindowsPhone;

namespace System.IO.IsolatedStorage
{
    // The file holds one <Entry Key="..." Type="assembly-qualified name"> per setting, with the
    // value inside as that type's data contract (no Type attribute: null).
    public sealed class IsolatedStorageSettings : IDictionary<string, object>
    {
        private const string FileName = "__ApplicationSettings";
        private static IsolatedStorageSettings applicationSettings;
        private readonly Dictionary<string, object> settings = new Dictionary<string, object>();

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

        public object this[string key]
        {
            get { return settings[key]; }
            set { settings[key] = value; }
        }

        public ICollection<string> Keys
        {
            get { return settings.Keys; }
        }

        public ICollection<object> Values
        {
            get { return settings.Values; }
        }

        public int Count
        {
            get { return settings.Count; }
        }

        public bool Contains(string key)
        {
            return settings.ContainsKey(key);
        }

        public void Add(string key, object value)
        {
            settings.Add(key, value);
        }

        public bool Remove(string key)
        {
            return settings.Remove(key);
        }

        public bool TryGetValue(string key, out object value)
        {
            return settings.TryGetValue(key, out value);
        }

        public void Clear()
        {
            settings.Clear();
        }

        // Throws if a value cannot be serialized, leaving the file as it was.
        public void Save()
        {
            var root = new XElement("ApplicationSettings");
            foreach (KeyValuePair<string, object> entry in settings)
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

        // An entry whose type is gone or whose data no longer fits it is left out and reported.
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
                    if (file.Length == 0)
                    {
                        return; // a save cut short
                    }
                    root = XElement.Load(file);
                }
            }
            foreach (XElement entry in root.Elements("Entry"))
            {
                string key = (string)entry.Attribute("Key");
                string typeName = (string)entry.Attribute("Type");
                settings[key] = null;
                if (typeName == null)
                {
                    continue;
                }
                try
                {
                    using (XmlReader reader = entry.Elements().First().CreateReader())
                    {
                        settings[key] = new DataContractSerializer(Type.GetType(typeName, true)).ReadObject(reader);
                    }
                }
                catch (Exception e)
                {
                    settings.Remove(key);
                    PhoneHost.Report("[Settings] left out \"" + key + "\": " + e.Message);
                }
            }
        }

        bool IDictionary<string, object>.ContainsKey(string key)
        {
            return settings.ContainsKey(key);
        }

        void ICollection<KeyValuePair<string, object>>.Add(KeyValuePair<string, object> item)
        {
            settings.Add(item.Key, item.Value);
        }

        bool ICollection<KeyValuePair<string, object>>.Contains(KeyValuePair<string, object> item)
        {
            return ((ICollection<KeyValuePair<string, object>>)settings).Contains(item);
        }

        void ICollection<KeyValuePair<string, object>>.CopyTo(KeyValuePair<string, object>[] array, int index)
        {
            ((ICollection<KeyValuePair<string, object>>)settings).CopyTo(array, index);
        }

        bool ICollection<KeyValuePair<string, object>>.Remove(KeyValuePair<string, object> item)
        {
            return ((ICollection<KeyValuePair<string, object>>)settings).Remove(item);
        }

        bool ICollection<KeyValuePair<string, object>>.IsReadOnly
        {
            get { return false; }
        }

        IEnumerator<KeyValuePair<string, object>> IEnumerable<KeyValuePair<string, object>>.GetEnumerator()
        {
            return settings.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return settings.GetEnumerator();
        }
    }
}
