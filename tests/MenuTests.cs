/*
 * Checks that clicking menu buttons makes each menu script request the expected level, which the
 * test reads from Host.LevelRequested. Each test builds its scene with Make, then clicks and runs
 * frames with ClickAndRun. The highway test rebuilds its menu for every button, because one click
 * already requests a level.
 */
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Theory]
	[InlineData(470, 190, "1")]
	[InlineData(470, 315, "5")]
	[InlineData(470, 440, "9")]
	public void StartMenuButtonsLoadTheHighwayMenus(float x, float y, string level)
	{
		Make<StartGameScript>();
		ClickAndRun(x, y);
		Assert.Equal(level, Host.LevelRequested);
	}

	[Theory]
	[InlineData(typeof(Highway1BgScript), 960, 640, "2", "3", "4")]
	[InlineData(typeof(Highway2BgScript1), 960, 640, "6", "7", "8")]
	[InlineData(typeof(Highway3BGScript), 2048, 1536, "10", "11", "12")]
	public void HighwayMenusLoadTheirScenesAndBackOnAnyScreen(System.Type menu, int width, int height, string first, string second, string third)
	{
		// The fourth entry, "0", is what Back requests on every highway menu.
		string[] expected = { first, second, third, "0" };
		// Scene1..3 and Back in the 1024x768 layout, scaled to the screen.
		float[][] points = { new[] { 500f, 230f }, new[] { 500f, 380f }, new[] { 500f, 530f }, new[] { 900f, 730f } };
		for (int i = 0; i < 4; i++)
		{
			Host.ScreenWidth = width;
			Host.ScreenHeight = height;
			// The screen size is set before Reset, the same order the SceneTest constructor uses.
			Host.Reset();
			Host.Create("Menu", menu);
			// The layout points are scaled to the screen, so on 2048x1536 Back at (900, 730) is
			// clicked at (1800, 1460).
			ClickAndRun(points[i][0] * width / 1024f, points[i][1] * height / 768f);
			Assert.Equal(expected[i], Host.LevelRequested);
		}
	}

	[Fact]
	public void PlaceholderScriptsRunWithoutError()
	{
		Make<GUIScripts>();
		Make<HudScript>();
		// Five frames after a click must print no error and request no level, but must draw "Back
		// To Map".
		ClickAndRun(50, 50, 5);
		Assert.False(Printed("error"));
		Assert.Null(Host.LevelRequested);
		Assert.Contains(Host.Draws, d => d.Text == "Back To Map");
	}
}
