/*
 * Turns one poll record, already parsed into a dictionary, into an object the poll UI code can
 * read. The constructor copies each key into a field through PJUtility converters and builds the
 * nested PJApp from the "app" entry. Only for multiple-choice polls does it also keep the choice
 * list and build a ChoiceUrl from it. After that the object is a plain holder: every property is a
 * virtual get/set pair with no checks, and Response is left for the caller to fill in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MiniJSON;

public class PollRequest
{
	/// <summary>
	/// Fields mirror the reply's keys one for one; most are kept as the raw strings
	/// PJUtility.getString yields, even where the value reads like a number, colour or range bound,
	/// so any parsing is left to whoever reads them.
	/// </summary>
	private bool active;
	private PJApp app;
	private string appId;
	private string appImageUrl;
	private string appName;
	private string appUsageTime;
	private string backgroundColor;
	private string borderColor;
	private string buttonColor;
	private string choice;
	/// <summary>
	/// Built only for multiple-choice polls; otherwise left null, so readers must check Type or
	/// test for null before using it.
	/// </summary>
	private ChoiceUrl choiceUrl;
	/// <summary>
	/// The list object taken from the reply under "choices" itself, since the as cast returns the
	/// same reference; null for other poll types, and also null when the entry is not a
	/// List&lt;object&gt;.
	/// </summary>
	private List<object> choices;
	private string collectButtonText;
	private string customMessage;
	private bool deleted;
	private string desiredResponses;
	private string deviceId;
	private string fontColor;
	private string imageCornerRadius;
	private string level;
	private string levelEnd;
	private string levelStart;
	private bool mandatory;
	private string maxPollsInARow;
	private string maxPollsPerDay;
	private string maxPollsPerSession;
	private string osVersion;
	private string platform;
	private string pollId;
	private string pollImageUrl;
	private string pollPlatform;
	private string pollRewardImageUrl;
	private string pollText;
	private string pollToken;
	private string prerequisiteAnswer;
	private string prerequisitePoll;
	private string prerequisiteType;
	private string priority;
	private bool randomOrder;
	/// <summary>
	/// The only field the constructor never sets, so it starts as null for every new instance.
	/// </summary>
	private string response;
	private string sendDate;
	private string session;
	private string sessionEnd;
	private string sessionId;
	private string sessionStart;
	private string submitButtonText;
	private string tags;
	private string thankyouButtonText;
	private string timeSinceInstallEnd;
	private string timeSinceInstallStart;
	private string totalResponses;
	private string type;
	private string userId;
	private string userType;
	private string versionEnd;
	private string versionStart;
	/// <summary>
	/// The only integer field, read with PJUtility.getInt; active, deleted, mandatory and
	/// randomOrder are the booleans, and everything else is text.
	/// </summary>
	private int virtualAmount;
	private string virtualCurrency;

	/// <summary>
	/// Expects res to be one poll object as a dictionary keyed by the names below. Each value is
	/// read with the IDictionary indexer and handed to a PJUtility converter, so how a missing key
	/// or wrong type turns out depends on that indexer and on PJUtility.
	/// </summary>
	public PollRequest (IDictionary res)
	{
		// The cast throws InvalidCastException if "app" holds anything other than a dictionary,
		// while a null entry passes the cast unchanged and reaches the PJApp constructor as null.
		app = new PJApp ((IDictionary)res ["app"]);
		active = PJUtility.getBool (res ["active"]);
		appId = PJUtility.getString (res ["appId"]);
		appImageUrl = PJUtility.getString (res ["appImageUrl"]);
		appName = PJUtility.getString (res ["appName"]);
		appUsageTime = PJUtility.getString (res ["appUsageTime"]);
		backgroundColor = PJUtility.getString (res ["backgroundColor"]);
		borderColor = PJUtility.getString (res ["borderColor"]);
		buttonColor = PJUtility.getString (res ["buttonColor"]);
		choice = PJUtility.getString (res ["choice"]);
		collectButtonText = PJUtility.getString (res ["collectButtonText"]);
		customMessage = PJUtility.getString (res ["customMessage"]);
		deleted = PJUtility.getBool (res ["deleted"]);
		desiredResponses = PJUtility.getString (res ["desiredResponses"]);
		deviceId = PJUtility.getString (res ["deviceId"]);
		fontColor = PJUtility.getString (res ["fontColor"]);
		imageCornerRadius = PJUtility.getString (res ["imageCornerRadius"]);
		level = PJUtility.getString (res ["level"]);
		levelEnd = PJUtility.getString (res ["levelEnd"]);
		levelStart = PJUtility.getString (res ["levelStart"]);
		mandatory = PJUtility.getBool (res ["mandatory"]);
		maxPollsInARow = PJUtility.getString (res ["maxPollsInARow"]);
		maxPollsPerDay = PJUtility.getString (res ["maxPollsPerDay"]);
		maxPollsPerSession = PJUtility.getString (res ["maxPollsPerSession"]);
		osVersion = PJUtility.getString (res ["osVersion"]);
		platform = PJUtility.getString (res ["platform"]);
		pollId = PJUtility.getString (res ["pollId"]);
		pollImageUrl = PJUtility.getString (res ["pollImageUrl"]);
		pollPlatform = PJUtility.getString (res ["pollPlatform"]);
		pollRewardImageUrl = PJUtility.getString (res ["pollRewardImageUrl"]);
		pollText = PJUtility.getString (res ["pollText"]);
		pollToken = PJUtility.getString (res ["pollToken"]);
		prerequisiteAnswer = PJUtility.getString (res ["prerequisiteAnswer"]);
		prerequisitePoll = PJUtility.getString (res ["prerequisitePoll"]);
		prerequisiteType = PJUtility.getString (res ["prerequisiteType"]);
		priority = PJUtility.getString (res ["priority"]);
		randomOrder = PJUtility.getBool (res ["randomOrder"]);
		sendDate = PJUtility.getString (res ["sendDate"]);
		session = PJUtility.getString (res ["session"]);
		sessionEnd = PJUtility.getString (res ["sessionEnd"]);
		sessionId = PJUtility.getString (res ["sessionId"]);
		sessionStart = PJUtility.getString (res ["sessionStart"]);
		submitButtonText = PJUtility.getString (res ["submitButtonText"]);
		tags = PJUtility.getString (res ["tags"]);
		thankyouButtonText = PJUtility.getString (res ["thankyouButtonText"]);
		timeSinceInstallEnd = PJUtility.getString (res ["timeSinceInstallEnd"]);
		timeSinceInstallStart = PJUtility.getString (res ["timeSinceInstallStart"]);
		totalResponses = PJUtility.getString (res ["totalResponses"]);
		type = PJUtility.getString (res ["type"]);
		userId = PJUtility.getString (res ["userId"]);
		userType = PJUtility.getString (res ["userType"]);
		versionEnd = PJUtility.getString (res ["versionEnd"]);
		versionStart = PJUtility.getString (res ["versionStart"]);
		virtualAmount = PJUtility.getInt (res ["virtualAmount"]);
		virtualCurrency = PJUtility.getString (res ["virtualCurrency"]);

		// Choice data is read only when type equals the multiple-choice constant; type is
		// dereferenced here, so it must not be null at this point. Setting Type later does not
		// rerun this step, so choices and choiceUrl keep whatever is built now.
		if (type.Equals (PelveNorConstants.IS_MULTIPLE_CHOICE)) {
			// The as cast yields null instead of throwing when the entry is not a List<object>,
			// the type MiniJSON uses for JSON arrays.
			choices = res ["choices"] as List<object>;
			// ChoiceUrl receives both the raw choiceUrl dictionary and this same choices list,
			// null included, so both come from one reply.
			choiceUrl = new ChoiceUrl((IDictionary) res [ "choiceUrl" ], choices);
		}
	}


	/// <summary>
	/// Like every property in this class, a plain virtual get/set over its field with no
	/// validation; a subclass may override any of them.
	/// </summary>
	public virtual bool Active {
		get {
			return active;
		}
		set {
			active = value;
		}
	}

	public virtual PJApp App {
		get {
			return app;
		}
		set {
			app = value;
		}
	}

	public virtual string AppId {
		get {
			return appId;
		}
		set {
			appId = value;
		}
	}

	public virtual string AppImageUrl {
		get {
			return appImageUrl;
		}
		set {
			appImageUrl = value;
		}
	}

	public virtual string AppName {
		get {
			return appName;
		}
		set {
			appName = value;
		}
	}

	public virtual string AppUsageTime {
		get {
			return appUsageTime;
		}
		set {
			appUsageTime = value;
		}
	}

	public virtual string BackgroundColor {
		get {
			return backgroundColor;
		}
		set {
			backgroundColor = value;
		}
	}

	public virtual string BorderColor {
		get {
			return borderColor;
		}
		set {
			borderColor = value;
		}
	}

	public virtual string ButtonColor {
		get {
			return buttonColor;
		}
		set {
			buttonColor = value;
		}
	}

	/// <summary>
	/// A single string read from the "choice" key, filled for every poll type, separately from the
	/// Choices list.
	/// </summary>
	public virtual string Choice {
		get {
			return choice;
		}
		set {
			choice = value;
		}
	}

	/// <summary>
	/// Null unless the poll was multiple choice when this object was constructed, or a caller set
	/// it afterwards.
	/// </summary>
	public virtual ChoiceUrl ChoiceUrl {
		get {
			return choiceUrl;
		}
		set {
			choiceUrl = value;
		}
	}

	/// <summary>
	/// Returns the list object itself, not a copy, so edits made through it change what this object
	/// holds.
	/// </summary>
	public virtual List<object> Choices {
		get {
			return choices;
		}
		set {
			choices = value;
		}
	}

	public virtual string CollectButtonText {
		get {
			return collectButtonText;
		}
		set {
			collectButtonText = value;
		}
	}

	public virtual string CustomMessage {
		get {
			return customMessage;
		}
		set {
			customMessage = value;
		}
	}

	public virtual bool Deleted {
		get {
			return deleted;
		}
		set {
			deleted = value;
		}
	}

	public virtual string DesiredResponses {
		get {
			return desiredResponses;
		}
		set {
			desiredResponses = value;
		}
	}

	public virtual string FontColor {
		get {
			return fontColor;
		}
		set {
			fontColor = value;
		}
	}

	public virtual string ImageCornerRadius {
		get {
			return imageCornerRadius;
		}
		set {
			imageCornerRadius = value;
		}
	}

	public virtual string Level {
		get {
			return level;
		}
		set {
			level = value;
		}
	}

	/// <summary>
	/// Level bounds are stored exactly as given; nothing in this class checks that the start is not
	/// above the end.
	/// </summary>
	public virtual string LevelEnd {
		get {
			return levelEnd;
		}
		set {
			levelEnd = value;
		}
	}

	public virtual string LevelStart {
		get {
			return levelStart;
		}
		set {
			levelStart = value;
		}
	}

	public virtual bool Mandatory {
		get {
			return mandatory;
		}
		set {
			mandatory = value;
		}
	}

	/// <summary>
	/// All three poll limits are kept as text; a caller comparing them with counts must parse them
	/// first.
	/// </summary>
	public virtual string MaxPollsInARow {
		get {
			return maxPollsInARow;
		}
		set {
			maxPollsInARow = value;
		}
	}

	public virtual string MaxPollsPerDay {
		get {
			return maxPollsPerDay;
		}
		set {
			maxPollsPerDay = value;
		}
	}

	public virtual string MaxPollsPerSession {
		get {
			return maxPollsPerSession;
		}
		set {
			maxPollsPerSession = value;
		}
	}

	public virtual string OsVersion {
		get {
			return osVersion;
		}
		set {
			osVersion = value;
		}
	}

	public virtual string Platform {
		get {
			return platform;
		}
		set {
			platform = value;
		}
	}

	public virtual string PollId {
		get {
			return pollId;
		}
		set {
			pollId = value;
		}
	}

	public virtual string PollImageUrl {
		get {
			return pollImageUrl;
		}
		set {
			pollImageUrl = value;
		}
	}

	public virtual string PollPlatform {
		get {
			return pollPlatform;
		}
		set {
			pollPlatform = value;
		}
	}

	public virtual string PollRewardImageUrl {
		get {
			return pollRewardImageUrl;
		}
		set {
			pollRewardImageUrl = value;
		}
	}

	public virtual string PollText {
		get {
			return pollText;
		}
		set {
			pollText = value;
		}
	}

	public virtual string PollToken {
		get {
			return pollToken;
		}
		set {
			pollToken = value;
		}
	}

	public virtual string PrerequisiteAnswer {
		get {
			return prerequisiteAnswer;
		}
		set {
			prerequisiteAnswer = value;
		}
	}

	public virtual string PrerequisitePoll {
		get {
			return prerequisitePoll;
		}
		set {
			prerequisitePoll = value;
		}
	}

	public virtual string PrerequisiteType {
		get {
			return prerequisiteType;
		}
		set {
			prerequisiteType = value;
		}
	}

	public virtual string Priority {
		get {
			return priority;
		}
		set {
			priority = value;
		}
	}

	public virtual bool RandomOrder {
		get {
			return randomOrder;
		}
		set {
			randomOrder = value;
		}
	}

	/// <summary>
	/// Not part of the reply: null until the player answers, then the answer given.
	/// </summary>
	public virtual string Response {
		get {
			return response;
		}
		set {
			response = value;
		}
	}

	/// <summary>
	/// Kept as the raw string from the reply; no date parsing happens in this class.
	/// </summary>
	public virtual string SendDate {
		get {
			return sendDate;
		}
		set {
			sendDate = value;
		}
	}

	public virtual string Session {
		get {
			return session;
		}
		set {
			session = value;
		}
	}

	public virtual string SessionId {
		get {
			return sessionId;
		}
		set {
			sessionId = value;
		}
	}

	public virtual string SessionStart {
		get {
			return sessionStart;
		}
		set {
			sessionStart = value;
		}
	}

	public virtual string SubmitButtonText {
		get {
			return submitButtonText;
		}
		set {
			submitButtonText = value;
		}
	}

	public virtual string Tags {
		get {
			return tags;
		}
		set {
			tags = value;
		}
	}

	public virtual string ThankyouButtonText {
		get {
			return thankyouButtonText;
		}
		set {
			thankyouButtonText = value;
		}
	}

	public virtual string TimeSinceInstallEnd {
		get {
			return timeSinceInstallEnd;
		}
		set {
			timeSinceInstallEnd = value;
		}
	}

	public virtual string TimeSinceInstallStart {
		get {
			return timeSinceInstallStart;
		}
		set {
			timeSinceInstallStart = value;
		}
	}

	public virtual string TotalResponses {
		get {
			return totalResponses;
		}
		set {
			totalResponses = value;
		}
	}

	/// <summary>
	/// Changing Type after construction does not add or drop Choices or ChoiceUrl.
	/// </summary>
	public virtual string Type {
		get {
			return type;
		}
		set {
			type = value;
		}
	}

	public virtual string UserId {
		get {
			return userId;
		}
		set {
			userId = value;
		}
	}

	public virtual string UserType {
		get {
			return userType;
		}
		set {
			userType = value;
		}
	}

	public virtual string VersionEnd {
		get {
			return versionEnd;
		}
		set {
			versionEnd = value;
		}
	}

	public virtual string VersionStart {
		get {
			return versionStart;
		}
		set {
			versionStart = value;
		}
	}

	/// <summary>
	/// Whatever integer getInt produced; there is no range check, so zero or negative values pass
	/// through unchanged.
	/// </summary>
	public virtual int VirtualAmount {
		get {
			return virtualAmount;
		}
		set {
			virtualAmount = value;
		}
	}

	public virtual string VirtualCurrency {
		get {
			return virtualCurrency;
		}
		set {
			virtualCurrency = value;
		}
	}
}
