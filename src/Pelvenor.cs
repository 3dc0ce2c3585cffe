using System;
using System.Collections;
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

/// <summary>
/// The poll SDK's entry point. getPoll asks the poll server, keeps the polls of its reply and tells
/// the delegate; showPoll puts the current poll up as a window of scene objects under pelvenorUI,
/// whose buttons (PollSelectScript) call back in here to answer, skip, move on and dismiss.
/// </summary>
public static class Pelvenor
{
	// Which screen follows an answer: the reward screen for a poll with a reward, else the
	// thank-you screen. Both are cleared when a poll is shown and when the window is dismissed.
	public static bool isThankYouScreen;
	public static bool isRewardScreen;

	// Root of the poll window; destroying it removes the whole window. Null while none is up.
	public static GameObject pelvenorUI;

	private static bool autoShowPoll;
	private static bool sandboxMode;
	private static int session;
	private static string appId;
	private static string sessionId;
	private static string deviceId;
	private static string appVersion;
	private static int level;
	private static PJUserType userType = PJUserType.PJPayUser;
	private static PelvenorDelegate pollDelegate;

	// The polls of the latest reply (null when it had none), and the ones the window is going
	// through. They are the same object until a new reply comes while a window is up.
	private static PelvenorPolls readyPolls;
	private static PelvenorPolls showingPolls;
	private static PollRequest currentPoll;

	// Counts getPoll calls, so that a late "not available" is dropped once a newer request is made.
	private static int requestNumber;
	private static PelvenorRunner runner;

	/// <summary>
	/// When true, polls are shown as soon as a reply brings them.
	/// </summary>
	public static bool AutoShowPoll {
		get {
			return autoShowPoll;
		}
		set {
			autoShowPoll = value;
		}
	}

	/// <summary>
	/// The session number given by the latest startSession; 0 before the first.
	/// </summary>
	public static int Session {
		get {
			return session;
		}
	}

	/// <summary>
	/// Starts a new session: remembers the app and the client's session string and counts a new
	/// session number (kept in PlayerPrefs "session"). The device id is fetched once.
	/// </summary>
	public static void startSession(string appId, string sessionId)
	{
		Pelvenor.appId = appId;
		Pelvenor.sessionId = sessionId;
		if (deviceId == null) {
			deviceId = PelvenorCore.getDeviceId();
		}
		session = PelvenorCore.getNewSession();
	}

	public static void setSandboxMode(bool sandbox)
	{
		sandboxMode = sandbox;
	}

	/// <summary>
	/// Asks again with what the previous request gave (app version, level, user type) and the
	/// current session.
	/// </summary>
	public static void getPoll(PelvenorDelegate d)
	{
		getPoll(appVersion, level, session, PelvenorCore.getTimeSinceInstall(), userType, d);
	}

	/// <summary>
	/// Asks the poll server for polls. When the reply has some, they replace the ones held and
	/// d.PJPollIsReady gets them at once (then showPoll, if AutoShowPoll). Otherwise
	/// d.PJPollNotAvailable comes on a later frame, never inside this call, so a client may ask
	/// again from it. A null appVersion or a level or session below 1 means the one known already.
	/// </summary>
	public static void getPoll(string appVersion, int level, int session, int timeSinceInstall, PJUserType userType, PelvenorDelegate d)
	{
		pollDelegate = d;
		if (appVersion != null) {
			Pelvenor.appVersion = appVersion;
		}
		if (level > 0) {
			Pelvenor.level = level;
		}
		if (session < 1) {
			session = Pelvenor.session;
		}
		if (timeSinceInstall < 0) {
			timeSinceInstall = 0;
		}
		Pelvenor.userType = userType;
		if (deviceId == null) {
			deviceId = PelvenorCore.getDeviceId();
		}
		requestNumber++;

		if (Application.internetReachability == NetworkReachability.NotReachable) {
			readyPolls = null;
			notAvailableLater(PJResponseStatus.PJUnknownError);
			return;
		}

		Dictionary<string, object> request = new Dictionary<string, object>();
		request["appId"] = appId;
		request["deviceId"] = deviceId;
		request["sessionId"] = sessionId;
		request["session"] = session;
		request["level"] = Pelvenor.level;
		request["timeSinceInstall"] = timeSinceInstall;
		request["userType"] = userType.ToString();
		request["appVersion"] = Pelvenor.appVersion != null ? Pelvenor.appVersion : PelvenorCore.AppVersion;

		PelvenorPolls reply = null;
		try {
			IDictionary decoded = Json.Deserialize(PollServer.RequestPolls(request)) as IDictionary;
			if (decoded != null) {
				reply = new PelvenorPolls(decoded);
			}
		} catch (Exception e) {
			Debug.Log("Pelvenor: unreadable poll reply: " + e.Message);
			reply = null;
		}

		if (reply == null) {
			readyPolls = null;
			notAvailableLater(PJResponseStatus.PJInvalidResponse);
			return;
		}
		if (reply.Status != 0 || reply.Polls.Count == 0) {
			readyPolls = null;
			notAvailableLater(PJResponseStatus.PJNoPollFound);
			return;
		}

		readyPolls = reply;
		tell(delegate(PelvenorDelegate d1) { d1.PJPollIsReady(reply.Polls); });
		if (autoShowPoll && readyPolls == reply) {
			showPoll();
		}
	}

	/// <summary>
	/// Shows the first poll not yet shown from the latest reply, replacing any window up. With none
	/// left, PJPollNotAvailable comes on a later frame.
	/// </summary>
	public static void showPoll()
	{
		if (readyPolls == null || readyPolls.CurrentPoll >= readyPolls.Polls.Count) {
			notAvailableLater(PJResponseStatus.PJNoPollFound);
			return;
		}
		showingPolls = readyPolls;
		showCurrent();
	}

	/// <summary>
	/// True when the window's poll is not the last of its reply.
	/// </summary>
	public static bool isMorePollsToShow()
	{
		return showingPolls != null && showingPolls.CurrentPoll + 1 < showingPolls.Polls.Count;
	}

	/// <summary>
	/// Moves on to the next poll and shows it in a new window. Does nothing when none is left.
	/// </summary>
	public static void ShowNextPoll()
	{
		if (!isMorePollsToShow()) {
			return;
		}
		showingPolls.CurrentPoll++;
		showCurrent();
	}

	public static void PollWillDismiss()
	{
		PollRequest poll = currentPoll;
		if (poll != null) {
			tell(delegate(PelvenorDelegate d) { d.PJPollWillDismiss(poll); });
		}
	}

	/// <summary>
	/// Ends the window: removes it if still up, counts its poll as done and clears the screens'
	/// flags, then calls PJPollDidDismiss (which may ask for new polls at once).
	/// </summary>
	public static void PollDismiss()
	{
		PollRequest poll = currentPoll;
		removeWindow();
		isThankYouScreen = false;
		isRewardScreen = false;
		if (showingPolls != null && showingPolls.CurrentPoll < showingPolls.Polls.Count) {
			showingPolls.CurrentPoll++;
		}
		showingPolls = null;
		currentPoll = null;

		if (poll != null) {
			tell(delegate(PelvenorDelegate d) { d.PJPollDidDismiss(poll); });
		}
	}

	public static void PollSkiped()
	{
		PollRequest poll = currentPoll;
		if (poll != null) {
			tell(delegate(PelvenorDelegate d) { d.PJPollDidSkipped(poll); });
		}
	}

	/// <summary>
	/// Records the answer on the window's poll (Response), sends it to the poll server and calls
	/// PJPollDidResponded.
	/// </summary>
	public static void SendPollResponse(string answer)
	{
		if (currentPoll == null) {
			return;
		}
		currentPoll.Response = answer;
		PollServer.RecordResponse(deviceId, currentPoll.PollId, answer);
		PollRequest poll = currentPoll;
		tell(delegate(PelvenorDelegate d) { d.PJPollDidResponded(poll); });
	}

	/// <summary>
	/// Opens url only when it is a web address (http or https); any other text is ignored.
	/// </summary>
	public static void OpenExternelURL(string url)
	{
		if (url == null) {
			return;
		}
		string address = url.Trim();
		if (address.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || address.StartsWith("https://", StringComparison.OrdinalIgnoreCase)) {
			Application.OpenURL(address);
		}
	}

	/// <summary>
	/// After an answer: replaces the question with the reward screen (a poll with a reward) or the
	/// thank-you screen, each with a message and the SumitReward button.
	/// </summary>
	public static void performNextAcion()
	{
		if (currentPoll == null || pelvenorUI == null) {
			return;
		}
		PollViewManger views = pelvenorUI.GetComponent<PollViewManger>();
		if (views != null) {
			if (views.MultiChoiceView != null) {
				views.MultiChoiceView.SetActive(false);
			}
			if (views.OpenEndView != null) {
				views.OpenEndView.SetActive(false);
			}
			if (views.ImagePollView != null) {
				views.ImagePollView.SetActive(false);
			}
		}

		bool reward = currentPoll.VirtualAmount > 0;
		isRewardScreen = reward;
		isThankYouScreen = !reward;

		string message = currentPoll.CustomMessage;
		string buttonText;
		if (reward) {
			if (string.IsNullOrEmpty(message)) {
				message = ("Thank you! You have earned " + currentPoll.VirtualAmount + " " + currentPoll.VirtualCurrency).Trim();
			}
			buttonText = textOr(currentPoll.CollectButtonText, "Collect");
		} else {
			if (string.IsNullOrEmpty(message)) {
				message = "Thank you for your response!";
			}
			buttonText = textOr(currentPoll.ThankyouButtonText, "OK");
		}

		GameObject view = newChild(pelvenorUI, reward ? "RewardView" : "ThankYouView");
		newLabel(view, "L_RewardMessage", message);
		newButton(view, "SumitReward", buttonText);
	}

	/// <summary>
	/// Remembers the image picked in an image poll: its address goes to the main image's url label.
	/// </summary>
	public static void changeSelectedImagePoll(string url)
	{
		GameObject main = GameObject.Find("ImagePollMainTexture");
		if (main == null) {
			return;
		}
		ImagePollManager manager = main.GetComponent<ImagePollManager>();
		if (manager == null || manager.imageUrl == null) {
			return;
		}
		UILabel label = manager.imageUrl.GetComponent<UILabel>();
		if (label != null) {
			label.text = url;
		}
	}

	// ---- inside ----

	private static void showCurrent()
	{
		PollRequest poll = showingPolls.Polls[showingPolls.CurrentPoll];
		currentPoll = poll;
		isThankYouScreen = false;
		isRewardScreen = false;

		tell(delegate(PelvenorDelegate d) { d.PJPollWillShow(poll); });
		buildWindow(poll);
		tell(delegate(PelvenorDelegate d) { d.PJPollDidShow(poll); });
	}

	/// <summary>
	/// PelvenorUI (PollViewManger)
	///   MultiChoiceView: L_PollQuestion, Q_OPT_1..4 (PollSelectScript, QuestionUIManger) each with
	///   its UILabelQOPT1..4 holding the choice; or OpenEndView: L_PollQuestion, L_POllResonse (the
	///   answer, empty), SumitButton (PollSelectScript) with L_SumitButton
	///   Close_button (PollSelectScript)
	/// </summary>
	private static void buildWindow(PollRequest poll)
	{
		removeWindow();
		GameObject root = new GameObject("PelvenorUI");
		pelvenorUI = root;
		PollViewManger views = root.AddComponent<PollViewManger>();

		if (PelveNorConstants.IS_MULTIPLE_CHOICE.Equals(poll.Type)) {
			GameObject view = newChild(root, "MultiChoiceView");
			views.MultiChoiceView = view;
			newLabel(view, "L_PollQuestion", poll.PollText);
			List<object> choices = poll.Choices;
			int count = choices == null ? 0 : choices.Count;
			if (count > 4) {
				count = 4;
			}
			for (int i = 1; i <= count; i++) {
				GameObject option = newButton(view, "Q_OPT_" + i, null);
				QuestionUIManger question = option.AddComponent<QuestionUIManger>();
				question.Label = newLabel(option, "UILabelQOPT" + i, PJUtility.getString(choices[i - 1])).gameObject;
			}
		} else {
			GameObject view = newChild(root, "OpenEndView");
			views.OpenEndView = view;
			newLabel(view, "L_PollQuestion", poll.PollText);
			newLabel(view, "L_POllResonse", string.Empty);
			newButton(view, "SumitButton", textOr(poll.SubmitButtonText, "Submit"));
		}

		newButton(root, "Close_button", null);
	}

	// Takes the window out of the scene at once (so GameObject.Find no longer sees it) and
	// destroys it.
	private static void removeWindow()
	{
		if (pelvenorUI != null) {
			pelvenorUI.SetActive(false);
			UnityEngine.Object.Destroy(pelvenorUI);
		}
		pelvenorUI = null;
	}

	private static GameObject newChild(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}

	private static UILabel newLabel(GameObject parent, string name, string text)
	{
		UILabel label = newChild(parent, name).AddComponent<UILabel>();
		label.text = text != null ? text : string.Empty;
		return label;
	}

	// A button: the object carries PollSelectScript, which acts by the object's name. A caption, if
	// any, is the label L_<name> under it.
	private static GameObject newButton(GameObject parent, string name, string caption)
	{
		GameObject button = newChild(parent, name);
		button.AddComponent<PollSelectScript>();
		if (caption != null) {
			newLabel(button, "L_" + name, caption);
		}
		return button;
	}

	private static string textOr(string text, string fallback)
	{
		return string.IsNullOrEmpty(text) ? fallback : text;
	}

	// Calls the delegate, unless there is none or it is a script that has been destroyed since.
	private static void tell(Action<PelvenorDelegate> call)
	{
		if (isAlive(pollDelegate)) {
			call(pollDelegate);
		}
	}

	private static bool isAlive(PelvenorDelegate d)
	{
		Component script = d as Component;
		return d != null && ((object)script == null || script != null);
	}

	// PJPollNotAvailable on a later frame, unless a newer request has been made by then.
	private static void notAvailableLater(PJResponseStatus status)
	{
		int request = requestNumber;
		PelvenorDelegate d = pollDelegate;
		later(delegate() {
			if (request == requestNumber && isAlive(d)) {
				d.PJPollNotAvailable(status);
			}
		});
	}

	private static void later(Action action)
	{
		if (runner == null || runner.gameObject == null) {
			runner = new GameObject("~Pelvenor").AddComponent<PelvenorRunner>();
		}
		runner.Add(action);
	}
}

/// <summary>
/// Pelvenor's hidden helper in the scene: runs queued calls in its Update, each on a later frame
/// than the one it was queued in. Goes with the scene; Pelvenor makes a new one when needed.
/// </summary>
class PelvenorRunner : MonoBehaviour
{
	// Each call with the frame it was queued in.
	private List<KeyValuePair<int, Action>> queued = new List<KeyValuePair<int, Action>>();

	public void Add(Action action)
	{
		queued.Add(new KeyValuePair<int, Action>(Time.frameCount, action));
	}

	void Update()
	{
		int now = Time.frameCount;
		List<KeyValuePair<int, Action>> due = queued.FindAll(delegate(KeyValuePair<int, Action> q) { return q.Key != now; });
		queued.RemoveAll(delegate(KeyValuePair<int, Action> q) { return q.Key != now; });
		foreach (KeyValuePair<int, Action> q in due) {
			q.Value();
		}
	}
}
