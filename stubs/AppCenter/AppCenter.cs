// Stands in for the App Center SDK (Microsoft.AppCenter, .Analytics and .Crashes), which is not served here.
// Start notes that it ran and names the services it started; it sends nothing anywhere.
using System;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static bool Configured { get; private set; }

        public static void Start(string appSecret, params Type[] services)
        {
            Configured = true;
            Console.WriteLine("App Center started: " + string.Join(", ", services.Select(service => service.Name)));
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
    }
}
