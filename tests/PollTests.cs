/*
 * Drives the mission-3 completion flow into the poll screen. Polls come from a temporary JSON file
 * named by PollServer.PollsFile. The tests then check the answers in PollServer.Responses, the
 * coins in PlayerPrefs and the final WeaponsScript state. PollServer keeps its state in static
 * fields, so the constructor clears it and Dispose unsets the file before deleting it.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class PollTests : SceneTest
{
	const string Choice = "{\"pollId\":\"choice\",\"type\":\"multiple_choice\",\"pollText\":\"Best gun?\",\"choices\":[\"Rifle\",\"Sniper\",\"Shotgun\",\"Turret\"],\"virtualAmount\":100}";
	const string Open = "{\"pollId\":\"open\",\"type\":\"open_question\",\"pollText\":\"What next?\",\"virtualAmount\":100}";
	/// <summary>
	/// Path.GetTempFileName creates an empty file, and each test instance gets its own.
	/// </summary>
	readonly string file = Path.GetTempFileName();

	public PollTests()
	{
		PollServer.Responses.Clear();
		PollServer.PollsFile = null;
	}

	public override void Dispose()
	{
		PollServer.PollsFile = null;
		File.Delete(file);
	}

	void Polls(params string[] polls)
	{
		// Joins the poll objects into one polls array, so Polls(Choice, Open) serves two polls in
		// that order.
		File.WriteAllText(file, "{\"polls\":[" + string.Join(",", polls) + "]}");
		PollServer.PollsFile = file;
	}

	/// <summary>
	/// PlayerPrefs.GetInt returns 0 when the key is missing, which is how the tests that award no
	/// coins see 0.
	/// </summary>
	static int Coins { get { return PlayerPrefs.GetInt("PlayerPref_COINS_GAINED"); } }

	static UILabel Label(string name) { return GameObject.Find(name).GetComponent<UILabel>(); }

	static void Tap(string name)
	{
		Host.Tap(name);
		// One frame lets the tapped control's handler run before the next assertion.
		Host.Run(1);
	}

	/// <summary>Mission 3 complete, then NEXT MISSION: the mission's objects that the screen needs.</summary>
	static void FinishMissionThreeAndGoOn()
	{
		// The player's levelSelection is wired to the Music object, and the mission counter is set
		// to 3. After one frame the state is forced to COMPLETED_MISSION, so the click at (700,
		// 560) acts as NEXT MISSION.
		Make<LasStandLanteRix_Manager>();
		GameObject music = Host.Create("Music", typeof(AudioSource));
		Host.Create("Player", typeof(WeaponsScript), typeof(CameraControllerScript), typeof(AudioSource)).GetComponent<WeaponsScript>().levelSelection = music;
		SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter = 3;
		Host.Run(1);
		WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.COMPLETED_MISSION;
		ClickAndRun(700, 560, 2);
	}

	[Fact]
	public void AnsweredChoicePollIsRecordedAndGivesHundredCoinsThenTheBriefing()
	{
		Polls(Choice);
		FinishMissionThreeAndGoOn();
		// The asserts show that Q_OPT_2 picks "Sniper", the second choice, so option names count
		// from 1.
		Tap("Q_OPT_2");
		Tap("SumitReward");
		Assert.Equal(100, Coins);
		PollServer.Answer answer = Assert.Single(PollServer.Responses);
		Assert.Equal("choice", answer.PollId);
		Assert.Equal("Sniper", answer.Response);
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.NEXT_MISSION, WeaponsScript.enumINGameObject);
		Assert.Null(GameObject.Find("PelvenorUI"));
	}

	[Fact]
	public void OpenQuestionSendsTheTypedAnswerButNotAnEmptyOne()
	{
		Polls(Open);
		FinishMissionThreeAndGoOn();
		// Submitting an empty label shows the empty-answer message and records nothing.
		Tap("SumitButton");
		Assert.Equal(PelveNorConstants.POLL_EMTY_MESSAGE, Label("L_POllResonse").text);
		Assert.Empty(PollServer.Responses);
		// Typing is simulated by writing straight into the response label.
		Label("L_POllResonse").text = "More zombies";
		Tap("SumitButton");
		Tap("SumitReward");
		Assert.Equal("More zombies", Assert.Single(PollServer.Responses).Response);
		Assert.Equal(100, Coins);
	}

	[Fact]
	public void CloseSkipsThePollWithoutCoins()
	{
		Polls(Choice);
		FinishMissionThreeAndGoOn();
		Tap("Close_button");
		Assert.True(Printed("PollDidSkipped"));
		Assert.Equal(0, Coins);
		Assert.Empty(PollServer.Responses);
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.NEXT_MISSION, WeaponsScript.enumINGameObject);
	}

	[Fact]
	public void TheFirstOfTwoPollsAnsweredShowsTheNext()
	{
		Polls(Choice, Open);
		FinishMissionThreeAndGoOn();
		Tap("Q_OPT_2");
		Tap("SumitReward");
		// After the first of two polls, the open question replaces the choices. No coins are given
		// yet, and the state stays LANTERIX_LASTSTAND.
		Assert.Equal("What next?", Label("L_PollQuestion").text);
		Assert.Null(GameObject.Find("Q_OPT_2"));
		Assert.Equal(0, Coins);
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.LANTERIX_LASTSTAND, WeaponsScript.enumINGameObject);
	}

	[Fact]
	public void WithNoPollTheNewRequestComesOnALaterFrame()
	{
		Make<LasStandLanteRix_Manager>();
		Host.Run(4);
		string[] notAvailable = Host.Lines.Where(l => l.Contains("PJPollNotAvailable")).ToArray();
		// Output lines start with their frame number in brackets. No poll is reported on frames 2
		// to 4 but not on frame 1.
		Assert.Equal(new[] { "[2]", "[3]", "[4]" }, notAvailable.Select(l => l.Substring(0, 3)));
		Assert.Equal(4, PlayerPrefs.GetInt("session"));
	}

	[Theory]
	[InlineData(NetworkReachability.NotReachable, true)]
	[InlineData(NetworkReachability.ReachableViaLocalAreaNetwork, false)]
	public void OfflineOrWithNoPollReadyGoesStraightToTheBriefing(NetworkReachability network, bool polls)
	{
		Host.Reachability = network;
		Host.Reset();
		// Only the offline case has a poll file. Both cases must skip the poll UI and draw
		// "MISSION  4", one past the counter of 3.
		if (polls) Polls(Choice);
		FinishMissionThreeAndGoOn();
		Assert.Null(GameObject.Find("PelvenorUI"));
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.NEXT_MISSION, WeaponsScript.enumINGameObject);
		Assert.Contains(Host.Draws, d => d.Text == "MISSION  4");
	}
}
