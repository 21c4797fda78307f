// Stand-in for the phone platform: starts App as LoadApplication would, then plays a person who
// types the arguments into Taille and Poids, taps Calculer and reads the three labels.
using System;
using Xamarin.Forms;
namespace CalculIMC
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			var page = Calculer(args);
			foreach (var nom in new[] { "R", "Res", "lblError" })
			{
				Console.WriteLine(page.FindByName<Label>(nom).Text);
			}
		}

		// A missing argument leaves its field unset.
		public static Page Calculer(params string[] args)
		{
			Plateforme.Init();
			var page = new App().MainPage;
			if (args.Length > 0)
			{
				page.FindByName<Entry>("ediTaille").Text = args[0];
			}
			if (args.Length > 1)
			{
				page.FindByName<Entry>("ediPoid").Text = args[1];
			}
			page.FindByName<Button>("btn").SendClicked();
			return page;
		}
	}
}
