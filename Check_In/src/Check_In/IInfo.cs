namespace Check_In
{
    /// <summary>
    /// The device's identity, supplied by the platform project through Xamarin.Forms' DependencyService.
    /// </summary>
    public interface IInfo
    {
        string GetIdentifier();
    }
}
