namespace EarnCal
{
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
    }
}
