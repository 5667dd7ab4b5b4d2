// Stands in for the phone's Xamarin.Forms platform (Android's or iOS's), which cannot be had here.
// It serves what building and showing a page asks of the platform; the phone's browser is a line
// on the console and the last uri opened. Everything else throws NotSupportedException.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Stub
{
    public class PlatformServices : IPlatformServices, ISystemResourcesProvider
    {
        public static Uri OpenedUri { get; set; }

        public static void Init()
        {
            var services = new PlatformServices();
            Device.PlatformServices = services;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(services);
        }

        public bool IsInvokeRequired => false;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        // The phone's default text size, whatever size is named.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;

        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        public void OpenUriAction(Uri uri)
        {
            OpenedUri = uri;
            Console.WriteLine("Opening " + uri);
        }

        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Color GetNamedColor(string name) => throw new NotSupportedException();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void QuitApplication() => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
    }
}
