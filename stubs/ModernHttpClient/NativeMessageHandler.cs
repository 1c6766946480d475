// Stand-in for the ModernHttpClient package (a Xamarin library that is not served here):
// its NativeMessageHandler is a plain HttpClientHandler.
using System.Net.Http;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
    }
}
