// Stand-in for the phone platform: the services that Forms.Init gives Xamarin.Forms on a phone.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
namespace CalculIMC
{
	public class Plateforme : IPlatformServices, ISystemResourcesProvider
	{
		// Plays Forms.Init: without both, new App() throws.
		public static void Init()
		{
			var plateforme = new Plateforme();
			Device.PlatformServices = plateforme;
			DependencyService.RegisterSingleton<ISystemResourcesProvider>(plateforme);
		}

		public bool IsInvokeRequired => false;
		public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

		public void BeginInvokeOnMainThread(Action action)
		{
			// Runs the action at once on the calling thread, where a phone platform queues it for
			// the UI thread.
			action();
		}

		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
		{
			// Every named size gives 14 in this stub, where a phone gives each NamedSize its own
			// font size.
			return 14;
		}

		public Assembly[] GetAssemblies()
		{
			return AppDomain.CurrentDomain.GetAssemblies();
		}

		public IResourceDictionary GetSystemResources()
		{
			return new ResourceDictionary();
		}

		public string RuntimePlatform => throw new NotSupportedException();
		public Ticker CreateTicker() => throw new NotSupportedException();
		public string GetHash(string input) => throw new NotSupportedException();
		public string GetMD5Hash(string input) => throw new NotSupportedException();
		public Color GetNamedColor(string name) => throw new NotSupportedException();
		public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
		public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
		public void OpenUriAction(Uri uri) => throw new NotSupportedException();
		public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
		public void QuitApplication() => throw new NotSupportedException();
		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
	}
}
