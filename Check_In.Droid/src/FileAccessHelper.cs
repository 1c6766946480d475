using System.IO;
using Android.App;

namespace Check_In.Droid
{
    /// <summary>
    /// Places files such as the SQLite database in the app's own data folder.
    /// </summary>
    public class FileAccessHelper
    {
        public static string GetLocalFilePath(string filename)
        {
            return Path.Combine(Application.Context.FilesDir.AbsolutePath, filename);
        }
    }
}
