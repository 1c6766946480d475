using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Check_In
{
    /// <summary>
    /// The app's settings (e.g. the device's "SerialNumber"), kept in settings.xml in the app's data folder.
    /// </summary>
    public static class SettingsService
    {
        static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "settings.xml");

        static XElement Load()
        {
            return File.Exists(FilePath) ? XElement.Load(FilePath) : new XElement("settings");
        }

        /// <summary>
        /// Returns default(T) when the key was never set.
        /// </summary>
        public static Task<T> Get<T>(string key)
        {
            XElement value = Load().Element(key);
            return Task.FromResult(value == null ? default(T) : (T)Convert.ChangeType(value.Value, typeof(T)));
        }

        public static Task Set<T>(string key, T value)
        {
            XElement settings = Load();
            settings.SetElementValue(key, value);
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            settings.Save(FilePath);
            return Task.CompletedTask;
        }
    }
}
