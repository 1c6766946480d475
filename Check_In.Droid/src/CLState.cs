namespace Check_In.Droid
{
    /// <summary>
    /// Values of Registered.SState, as BTScan sets them.
    /// </summary>
    public class CLState
    {
        public const int NotScanned = 0;
        public const int ScannedIn = 1;
        public const int ScannedOut = 2;
        public const int Denied = 3;
    }
}
