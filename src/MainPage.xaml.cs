/*
 * Runs when the calculate button is clicked: it reads height and weight from two editors, computes
 * the body mass index as weight divided by height squared, and shows the raw number and a category
 * label. Empty or non-numeric input shows an error message and stops before any result is written.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace CalculIMC
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class MainPage : ContentPage
	{
		public MainPage()
		{
			InitializeComponent();
		}

		void BtnCalculer_Clicked(object sender, EventArgs e)
		{

			// Clears any earlier error first, so a run that succeeds leaves no stale message.
			lblError.Text = string.Empty;
			var taille = ediTaille.Text;
			var poid = ediPoid.Text;

			if (taille == string.Empty || poid == string.Empty || taille == null || poid == null)
			{

				lblError.Text = "Les deux champs sont obligatoire.";
				lblError.TextColor = Color.Red;
				return;
			}
			// Invariant culture makes the dot the decimal mark on every device; a comma, or any text
			// that is not a number, shows an error.
			double valeurTaille, valeurPoids;
			if (!double.TryParse(ediTaille.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out valeurTaille)
				|| !double.TryParse(ediPoid.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out valeurPoids))
			{
				lblError.Text = "Les deux champs doivent être des nombres (point décimal).";
				return;
			}
			// For example, 70 / (1.75 * 1.75) gives about 22.86, which falls in the normal band.
			double IMC = valeurPoids / (valeurTaille * valeurTaille);
			string a = "";

			R.Text = IMC.ToString();

			// Bands are checked from highest down, and each lower bound is inclusive, so exactly
			// 25 gives "Surpoids".
			if (IMC >= 40)
			{
				a = "Obésité morbide ou massive";
			}else if (IMC < 40 && IMC >= 35)
			{
				a = "Obésité sévère";
			}
			else if (IMC < 35 && IMC >= 30)
			{
				a = "Obésité modérée";
			}
			else if (IMC < 30 && IMC >= 25)
			{
				a = "Surpoids";
			}
			else if (IMC < 25 && IMC >= 18.5)
			{
				a = "Corpulence normale";
			}
			else
			{
				// Any value below 18.5 lands here.
				a = "Insuffisance pondérale (maigreur)";
			}
			Res.Text = a;
		}
	}
}
