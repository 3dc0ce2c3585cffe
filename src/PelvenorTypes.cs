using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// What the poll SDK tells its client. A poll is a PollRequest, the record built from one entry of
/// the server's reply.
/// </summary>
public interface PelvenorDelegate
{
	// No poll came for the request, or showPoll had nothing to show. Always called on a later
	// frame than the call that caused it.
	void PJPollNotAvailable(PJResponseStatus status);

	// The polls of the reply, in the order they will be shown.
	void PJPollIsReady(List<PollRequest> polls);

	void PJPollWillShow(PollRequest poll);

	void PJPollDidShow(PollRequest poll);

	void PJPollWillDismiss(PollRequest poll);

	void PJPollDidDismiss(PollRequest poll);

	// The answer is in poll.Response.
	void PJPollDidResponded(PollRequest poll);

	void PJPollDidSkipped(PollRequest poll);
}

/// <summary>
/// Why no poll is available. The numbers are the poll service's status codes.
/// </summary>
public enum PJResponseStatus
{
	PJNoPollFound = 100,
	PJInvalidResponse = 301,
	PJUnknownError = 302
}

/// <summary>
/// The kind of player a poll request is made for; sent to the server by name.
/// </summary>
public enum PJUserType
{
	PJPayUser
}

public class PelveNorConstants
{
	// The "type" of a multiple-choice poll in the server's reply. Every other type is shown as an
	// open question.
	public static readonly string IS_MULTIPLE_CHOICE = "multiple_choice";

	// Shown in the answer label when an open question is submitted empty.
	public static readonly string POLL_EMTY_MESSAGE = "Please type your answer";
}

/// <summary>
/// Reads the values of a decoded JSON reply: strings, bools, whole numbers (long), other numbers
/// (double) and null.
/// </summary>
public class PJUtility
{
	/// <summary>
	/// Null stays null; bools give "true" / "false", numbers their invariant text.
	/// </summary>
	public static string getString(object value)
	{
		if (value == null) {
			return null;
		}
		if (value is string) {
			return (string)value;
		}
		if (value is bool) {
			return (bool)value ? "true" : "false";
		}
		return Convert.ToString(value, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// True for true, a non-zero number, or the text "true" / "1". Anything else, null included,
	/// is false.
	/// </summary>
	public static bool getBool(object value)
	{
		if (value == null) {
			return false;
		}
		if (value is bool) {
			return (bool)value;
		}
		if (value is long || value is int || value is double) {
			return Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0.0;
		}
		string text = getString(value).Trim();
		return text.Equals("1") || text.Equals("true", StringComparison.OrdinalIgnoreCase);
	}

	/// <summary>
	/// Numbers are cut to a whole int (and kept within the int range), numeric text is parsed, a
	/// bool gives 1 or 0. Null and anything unreadable give 0.
	/// </summary>
	public static int getInt(object value)
	{
		if (value == null) {
			return 0;
		}
		if (value is bool) {
			return (bool)value ? 1 : 0;
		}
		double number;
		if (value is long || value is int || value is double) {
			number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
		} else if (!double.TryParse(getString(value).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number)) {
			return 0;
		}
		if (double.IsNaN(number)) {
			return 0;
		}
		if (number >= int.MaxValue) {
			return int.MaxValue;
		}
		if (number <= int.MinValue) {
			return int.MinValue;
		}
		return (int)number;
	}

	public static string OSVersion {
		get {
			return Environment.OSVersion.VersionString;
		}
	}
}

/// <summary>
/// The app a poll belongs to, from the reply's nested "app" object. Nothing reads it yet.
/// </summary>
public class PJApp
{
	private string appId;
	private string appName;

	public PJApp(IDictionary app)
	{
		if (app != null) {
			appId = PJUtility.getString(app["appId"]);
			appName = PJUtility.getString(app["appName"]);
		}
	}
}

/// <summary>
/// The web addresses of a multiple-choice poll's choices ("choiceUrl", keyed by the choice text),
/// kept with the choices; choices may be null. The game reads neither.
/// </summary>
public class ChoiceUrl
{
	private IDictionary urls;
	private List<object> choices;

	public ChoiceUrl(IDictionary choiceUrls, List<object> choices)
	{
		urls = choiceUrls;
		this.choices = choices;
	}
}

/// <summary>
/// Put on an image-poll tile and on the main image. imageUrl is the object whose UILabel holds the
/// image's address.
/// </summary>
public class ImagePollManager : MonoBehaviour
{
	public GameObject imageUrl;
}
