namespace EarnCal
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.IsolatedStorage;

    /// <summary>
    /// Saved records in the app's isolated storage, one file a key.
    /// </summary>
    public class IsolatedIO
    {
        const string Folder = "Faves";

        /// <summary>
        /// Writes the text under the key, replacing what was saved there before.
        /// </summary>
        public void WriteToIsolated(string key, string text)
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                store.CreateDirectory(Folder);
                using (var writer = new StreamWriter(store.OpenFile(Path.Combine(Folder, key), FileMode.Create)))
                {
                    writer.Write(text);
                }
            }
        }

        /// <summary>
        /// Reads back every text that WriteToIsolated saved, in the order of their keys.
        /// </summary>
        public List<string> ReadFromIsolated()
        {
            var texts = new List<string>();
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                store.CreateDirectory(Folder);
                string[] keys = store.GetFileNames(Path.Combine(Folder, "*"));
                Array.Sort(keys);
                foreach (string key in keys)
                {
                    using (var reader = new StreamReader(store.OpenFile(Path.Combine(Folder, key), FileMode.Open)))
                    {
                        texts.Add(reader.ReadToEnd());
                    }
                }
            }
            return texts;
        }
    }
}
