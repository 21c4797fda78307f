/*
 * Fills the height and weight entries through Program.Calculer, which also taps the button, then
 * reads the result, category and error labels for valid, empty and non-numeric input and at each
 * category threshold.
 */
using Xamarin.Forms;
using Xunit;
namespace CalculIMC
{
	public class MainPageTests
	{
		static string Texte(Page page, string nom)
		{
			return page.FindByName<Label>(nom).Text;
		}

		[Fact]
		public void CalculerDonneIMCEtCategorie()
		{
			var page = Program.Calculer("1.75", "70");
			// The expected text comes from the same double arithmetic and default ToString, about
			// 22.857 here, so the label must match the double's default formatting.
			Assert.Equal((70 / (1.75 * 1.75)).ToString(), Texte(page, "R"));
			Assert.Equal("Corpulence normale", Texte(page, "Res"));
			Assert.Equal("", Texte(page, "lblError"));
		}

		[Theory]
		[InlineData("", "70")]
		[InlineData("1.75")]
		public void ChampVideDonneErreur(params string[] champs)
		{
			var page = Program.Calculer(champs);
			Assert.Equal("Les deux champs sont obligatoire.", Texte(page, "lblError"));
			Assert.Equal("", Texte(page, "Res"));
		}

		[Theory]
		[InlineData("abc", "70")]
		[InlineData("1,75", "70")]
		public void ChampNonNumeriqueDonneErreur(params string[] champs)
		{
			var page = Program.Calculer(champs);
			Assert.Equal("Les deux champs doivent être des nombres (point décimal).", Texte(page, "lblError"));
			Assert.Equal("", Texte(page, "Res"));
		}

		[Theory]
		[InlineData("18.4", "Insuffisance pondérale (maigreur)")]
		[InlineData("18.5", "Corpulence normale")]
		[InlineData("25", "Surpoids")]
		[InlineData("30", "Obésité modérée")]
		[InlineData("35", "Obésité sévère")]
		[InlineData("40", "Obésité morbide ou massive")]
		public void BornesInferieuresIncluses(string poids, string categorie)
		{
			// Height 1 makes the index equal the weight, so 18.5, 25, 30, 35 and 40 land in the
			// higher category and 18.4 stays below.
			Assert.Equal(categorie, Texte(Program.Calculer("1", poids), "Res"));
		}
	}
}
