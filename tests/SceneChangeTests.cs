/*
 * Checks that buttons leaving a scene reset shared static counters and request the right level.
 * SetCounters first puts non-default values in place, so every reset shows in the asserts. The
 * expected truck count depends on which reset path the button takes.
 */
using UnityEngine;
using Xunit;

public class SceneChangeTests : SceneTest
{
	/// <summary>
	/// These values differ from every expected reset value, so a counter left untouched fails its
	/// assert.
	/// </summary>
	static void SetCounters()
	{
		Hit_Head.HeadShotCount = 4;
		New_AIScript.NumberZombieKilled = 7;
		VehicleScript.NumberOfTruck = 2;
		VehicleScript.NumberOfTruckDestroy = 3;
		GunScript.BulletCount = 1;
		WeaponsScript.health = 40f;
	}

	[Fact]
	public void InGameReStartLoadsTheMapAndResetsTheCounters()
	{
		SetCounters();
		SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter = 5;
		Make<InGameGuiScript>();
		// The restart button at (600, 40) loads LastStand_Map and resets the counters, with 10
		// trucks.
		ClickAndRun(600, 40);
		Assert.Equal("LastStand_Map", Host.LevelRequested);
		Assert.Equal(0, SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter);
		Assert.Equal(0, New_AIScript.NumberZombieKilled);
		Assert.Equal(10, VehicleScript.NumberOfTruck);
		Assert.Equal(100f, WeaponsScript.health);
	}

	[Theory]
	[InlineData("DesertScene", 10)]
	[InlineData("TheLastStand_Scene", 18)]
	[InlineData("TheLastStand_Scene", 18, 2)] // at 1920x1280
	public void InGameHomeReloadsTheSceneWithItsResets(string scene, int trucks, int scale = 1)
	{
		// Home requests the current level index as a string, "3" here. The truck count depends on
		// the scene name: 10 for DesertScene, 18 for TheLastStand_Scene.
		SetCounters();
		Host.LevelName = scene;
		Host.LevelIndex = 3;
		Host.ScreenWidth = 960 * scale;
		Host.ScreenHeight = 640 * scale;
		Host.Reset();
		Make<InGameGuiScript>();
		// With scale 2 the click lands at (1600, 80) on a 1920x1280 screen, so the button position
		// scales with the screen.
		ClickAndRun(800 * scale, 40 * scale);
		Assert.Equal("3", Host.LevelRequested);
		Assert.Equal(0, Hit_Head.HeadShotCount);
		Assert.Equal(trucks, VehicleScript.NumberOfTruck);
	}

	[Fact]
	public void GameOverRestartLoadsTheStartMenuAndResetsTheCounters()
	{
		SetCounters();
		Make<GameOverScript>();
		// Game over restart resets to 18 trucks and 10 bullets.
		ClickAndRun(450, 280);
		Assert.Equal("StartGame", Host.LevelRequested);
		Assert.Equal(0, Hit_Head.HeadShotCount);
		Assert.Equal(18, VehicleScript.NumberOfTruck);
		Assert.Equal(10, GunScript.BulletCount);
	}

	[Fact]
	public void ScoreBoardShowsTheThreeCounts()
	{
		SetCounters();
		Make<Score_Board_Scene>();
		// One frame draws the board, and each count is shown with a leading space: 4 head shots, 7
		// kills and 3 destroyed trucks.
		Host.Run(1);
		Assert.Contains(Host.Draws, d => d.Text == " 4");
		Assert.Contains(Host.Draws, d => d.Text == " 7");
		Assert.Contains(Host.Draws, d => d.Text == " 3");
	}
}
