// Stands in for the Windows Phone SDK's application settings: string keys, kept in a file in
// isolated storage so that they last across runs.
namespace System.IO.IsolatedStorage
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Has no Add, TryGetValue, Keys or Count, all of which the real dictionary-like class offers.
    /// </summary>
    public sealed class IsolatedStorageSettings
    {
        const string FileName = "__ApplicationSettings";
        static IsolatedStorageSettings applicationSettings;
        readonly DataContractSerializer serializer = new DataContractSerializer(typeof(Dictionary<string, object>));
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        IsolatedStorageSettings()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                if (store.FileExists(FileName))
                {
                    using (Stream stream = store.OpenFile(FileName, FileMode.Open))
                    {
                        values = (Dictionary<string, object>)serializer.ReadObject(stream);
                    }
                }
            }
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get { return applicationSettings ?? (applicationSettings = new IsolatedStorageSettings()); }
        }

        /// <summary>
        /// Throws KeyNotFoundException for a key that was never set.
        /// </summary>
        public object this[string key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }

        public bool Contains(string key)
        {
            return values.ContainsKey(key);
        }

        public bool Remove(string key)
        {
            return values.Remove(key);
        }

        /// <summary>
        /// Only this call writes the file; the phone's settings are also saved on their own when
        /// the app closes.
        /// </summary>
        public void Save()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            using (Stream stream = store.OpenFile(FileName, FileMode.Create))
            {
                serializer.WriteObject(stream, values);
            }
        }
    }
}
