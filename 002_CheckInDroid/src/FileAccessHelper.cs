using System;
using System.IO;

namespace Check_In.Droid
{
    /// <summary>
    /// Places files such as the SQLite database in the app's own data folder.
    /// </summary>
    public class FileAccessHelper
    {
        public static string GetLocalFilePath(string filename)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            return Path.Combine(path, filename);
        }
    }
}
