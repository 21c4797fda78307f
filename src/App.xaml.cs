using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace CalculIMC
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class App : Application
	{
		public App()
		{
			// InitializeComponent must run first so the XAML application part is loaded.
			InitializeComponent();

			// Sets the only page the app shows.
			MainPage = new MainPage();
		}

		protected override void OnStart()
		{
			// Handle when your app starts
		}

		protected override void OnSleep()
		{
			// Handle when your app sleeps
		}

		protected override void OnResume()
		{
			// Handle when your app resumes
		}
	}
}
