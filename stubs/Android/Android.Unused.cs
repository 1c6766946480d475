// Stand-in for the Android platform: namespaces that the app's files import without using anything from them.
// Each holds one empty type so that the using lines compile.
namespace Android.Annotation
{
    public class TargetApiAttribute : System.Attribute
    {
    }
}

namespace Android.Database.Sqlite
{
    public class SQLiteDatabase : Java.Lang.Object
    {
    }
}

namespace Android.Gesture
{
    public class GestureOverlayView : Android.Views.View
    {
        public GestureOverlayView(Android.Content.Context context) : base(context)
        {
        }
    }
}

namespace Android.Hardware.Camera2.Params
{
    public class StreamConfigurationMap : Java.Lang.Object
    {
    }
}

namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
    }
}

namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object
    {
    }
}

namespace Java.Interop
{
    public class ExportAttribute : System.Attribute
    {
    }
}

namespace Java.Security
{
    public class MessageDigest : Java.Lang.Object
    {
    }
}

namespace Java.Text
{
    public class SimpleDateFormat : Java.Lang.Object
    {
    }
}

namespace Java.Util.Concurrent
{
    public enum TimeUnit
    {
        Milliseconds
    }
}

namespace Java.Util.Zip
{
    public class CRC32 : Java.Lang.Object
    {
    }
}
