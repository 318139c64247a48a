/*
 * Stores one object per type as XML in the given folder, in a file named after the type. Saving
 * replaces any earlier file, since File.Create truncates it, and loading a type that has no file
 * yet returns null instead of throwing.
 */
using System.IO;
using System.Xml.Serialization;

namespace OptinManager.ActPlugin
{
    // Keeps one XML file per item type in its folder.
    public class ConfigurationManager
    {
        private readonly string folder;

        public ConfigurationManager(string folder)
        {
            this.folder = folder;
        }

        public T GetConfigurationItem<T>() where T : class
        {
            string path = GetPath<T>();
            if (!File.Exists(path))
                return null;

            using (FileStream stream = File.OpenRead(path))
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        public void SetConfigurationItem<T>(T item) where T : class
        {
            using (FileStream stream = File.Create(GetPath<T>()))
                new XmlSerializer(typeof(T)).Serialize(stream, item);
        }

        private string GetPath<T>()
        {
            // Only the short type name counts, so Knowtifier.Config.OAuthTokens becomes
            // OAuthTokens.xml whatever its namespace.
            return Path.Combine(folder, typeof(T).Name + ".xml");
        }
    }
}
