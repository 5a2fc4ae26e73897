/*
 * Each test feeds clicks through standard input and gets one output line per turn. The first line
 * comes from before any click, so lines[i] shows the state after the i-th click.
 */
using UnityEngine;
using Xunit;
public class ShopTests {

	static string[] Run (string clicks, params string[] prefs) {
		// Both are static and outlive each run, so they are reset first.
		MenuNavigation.currentIndex = 0;
		PlayerPrefs.DeleteAll();
		Console.SetIn(new StringReader(clicks));
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(prefs);
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void ArrowsStepThroughPlanesAndHideAtTheirEnds () {
		Assert.Equal(new[] {
			"coins 0: plane 0, next, buy",
			"coins 0: plane 1, next, back, buy, click",
			"coins 0: plane 2, back, buy, click",
			"coins 0: plane 1, next, back, buy, click"
		}, Run("next\nnext\nback\n"));
	}

	[Fact]
	public void BuyingChargesCoinsOrPlaysTheError () {
		// With 45 coins, buying plane 0 at 10 leaves 35, plane 2 at 50 is refused, and plane 1 at
		// 30 leaves 5.
		string[] lines = Run("buy\nnext\nnext\nbuy\nback\nbuy\n", "coins=45");
		Assert.Equal("coins 35: plane 0, next, bought", lines[1]);
		Assert.Equal("coins 35: plane 2, back, buy, too few coins", lines[4]);
		Assert.Equal("coins 5: plane 1, next, back, bought", lines[6]);
		Assert.Equal(5, PlayerPrefs.GetInt("coins"));
		Assert.Equal(1, PlayerPrefs.GetInt("plane1"));
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentPlane"));
	}

	[Fact]
	public void SavedPlaneIsShownAsOwned () {
		Assert.Equal("coins 0: plane 1, next, back, use, click", Run("next\n", "plane1=1")[1]);
	}
}
