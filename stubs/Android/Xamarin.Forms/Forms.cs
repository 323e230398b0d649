// Stand-in for Xamarin.Forms' Android start-up (Forms.Init): the platform services it installs and the [ExportRenderer]/[Dependency] registrations it reads.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AMeasureSpec = Android.Views.View.MeasureSpec;

namespace Android.Content {
    public partial class Context {
    }
}

namespace Android.OS {
    public partial class Bundle {
    }
}

namespace Xamarin.Forms {
    public static class Forms {
        static readonly object sync = new object();
        static bool registered;

        // As on a device, every assembly the app ships with is loaded before the registrations are read, once per process.
        public static void Init(Android.Content.Context activity, Android.OS.Bundle bundle) {
            lock(sync) {
                Device.PlatformServices = new PlatformServices();
                if(registered)
                    return;
                LoadAppAssemblies();
                Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
                registered = true;
            }
        }

        static void LoadAppAssemblies() {
            foreach(var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll")) {
                try {
                    Assembly.Load(AssemblyName.GetAssemblyName(file));
                } catch(BadImageFormatException) {
                }
            }
        }

        class PlatformServices : IPlatformServices {
            static readonly HttpClient httpClient = new HttpClient();

            /// <summary>
            /// Always false here, and BeginInvokeOnMainThread below runs the action at once on the
            /// calling thread; Xamarin.Forms checks for the main looper and posts the action to it.
            /// </summary>
            public bool IsInvokeRequired { get { return false; } }
            public string RuntimePlatform { get { return Device.Android; } }
            /// <summary>
            /// Fixed to Light; Xamarin.Forms reads the night mode from the Android configuration.
            /// </summary>
            public OSAppTheme RequestedTheme { get { return OSAppTheme.Light; } }

            public void BeginInvokeOnMainThread(Action action) {
                action();
            }

            public Ticker CreateTicker() {
                return new TimerTicker();
            }

            public Assembly[] GetAssemblies() {
                return AppDomain.CurrentDomain.GetAssemblies();
            }

            public string GetHash(string input) {
                return GetMD5Hash(input);
            }

            public string GetMD5Hash(string input) {
                byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(input));
                var text = new StringBuilder(hash.Length * 2);
                foreach(byte b in hash)
                    text.Append(b.ToString("x2"));
                return text.ToString();
            }

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) {
                switch(size) {
                    case NamedSize.Micro:
                        return 10;
                    case NamedSize.Small:
                        return 14;
                    case NamedSize.Medium:
                        return 17;
                    case NamedSize.Large:
                        return 22;
                    case NamedSize.Body:
                        return 16;
                    case NamedSize.Header:
                        return 96;
                    case NamedSize.Title:
                        return 24;
                    case NamedSize.Subtitle:
                        return 16;
                    case NamedSize.Caption:
                        return 12;
                    default:
                        return 14;
                }
            }

            /// <summary>
            /// Every name gives Color.Default here; Xamarin.Forms looks up Android's named system
            /// colours.
            /// </summary>
            public Color GetNamedColor(string name) {
                return Color.Default;
            }

            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) {
                return httpClient.GetStreamAsync(uri, cancellationToken);
            }

            /// <summary>
            /// Files go to a folder under the machine's temp directory, which this code never
            /// empties, instead of the app's isolated storage that Xamarin.Forms uses.
            /// </summary>
            public IIsolatedStorageFile GetUserStoreForApplication() {
                return new IsolatedStorageFile(Path.Combine(Path.GetTempPath(), "forms-isolated-storage"));
            }

            /// <summary>
            /// Hands the URI to the host's shell; Xamarin.Forms starts an Android view intent
            /// instead.
            /// </summary>
            public void OpenUriAction(Uri uri) {
                Process.Start(new ProcessStartInfo(uri.ToString()) { UseShellExecute = true });
            }

            /// <summary>
            /// The callback runs on thread-pool threads, where ticks can overlap; Xamarin.Forms
            /// runs it on the main looper and schedules the next run only after it returns.
            /// </summary>
            public void StartTimer(TimeSpan interval, Func<bool> callback) {
                Timer timer = null;
                timer = new Timer(state => {
                    if(!callback())
                        timer.Dispose();
                }, null, interval, interval);
            }

            public void QuitApplication() {
                Environment.Exit(0);
            }

            // An element with a renderer is measured through it, in pixels; one without keeps its requested size.
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) {
                var renderer = Platform.Android.Platform.GetRenderer(view);
                if(renderer == null)
                    return new SizeRequest(new Size(view.WidthRequest, view.HeightRequest));
                var context = renderer.View.Context;
                int widthSpec = widthConstraint <= -1 || double.IsPositiveInfinity(widthConstraint)
                    ? AMeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified)
                    : AMeasureSpec.MakeMeasureSpec((int)context.ToPixels(widthConstraint), MeasureSpecMode.AtMost);
                int heightSpec = heightConstraint <= -1 || double.IsPositiveInfinity(heightConstraint)
                    ? AMeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified)
                    : AMeasureSpec.MakeMeasureSpec((int)context.ToPixels(heightConstraint), MeasureSpecMode.AtMost);
                var raw = renderer.GetDesiredSize(widthSpec, heightSpec);
                var minimum = raw.Minimum == Size.Zero ? raw.Request : raw.Minimum;
                return new SizeRequest(new Size(context.FromPixels(raw.Request.Width), context.FromPixels(raw.Request.Height)),
                    new Size(context.FromPixels(minimum.Width), context.FromPixels(minimum.Height)));
            }
        }

        class TimerTicker : Ticker {
            Timer timer;

            protected override void EnableTimer() {
                timer = new Timer(state => SendSignals(), null, 16, 16);
            }

            protected override void DisableTimer() {
                timer?.Dispose();
                timer = null;
            }
        }

        class IsolatedStorageFile : IIsolatedStorageFile {
            readonly string root;

            public IsolatedStorageFile(string root) {
                this.root = root;
                Directory.CreateDirectory(root);
            }

            string FullPath(string path) {
                return Path.Combine(root, path);
            }

            public Task CreateDirectoryAsync(string path) {
                Directory.CreateDirectory(FullPath(path));
                return Task.CompletedTask;
            }

            public Task<bool> GetDirectoryExistsAsync(string path) {
                return Task.FromResult(Directory.Exists(FullPath(path)));
            }

            public Task<bool> GetFileExistsAsync(string path) {
                return Task.FromResult(File.Exists(FullPath(path)));
            }

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) {
                return Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(FullPath(path))));
            }

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) {
                return Task.FromResult<Stream>(File.Open(FullPath(path), mode, access));
            }

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) {
                return Task.FromResult<Stream>(File.Open(FullPath(path), mode, access, share));
            }
        }
    }
}
