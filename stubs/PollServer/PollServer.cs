// Stand-in for the Pelvenor poll server: a plain stand-in, not the real service, and it calls no
// address. It holds the polls of the JSON file named by PollsFile and answers a poll request with
// the reply text that PelvenorPolls and PollRequest read; it records the responses it is sent.
//
// Polls file: {"polls": [ {poll}, ... ]} (a bare array of polls is read too). Each poll carries the
// keys PollRequest reads; keys left out get a blank value ("" / false / 0, "app" {}, "choices" [],
// "choiceUrl" {}). A poll with "active": false or "deleted": true is never given.
// Reply: {"status": 0, "message": "OK", "count": n, "polls": [ {poll}, ... ]}, or with no poll
// {"status": 1, "message": "...", "count": 0, "polls": []}.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using MiniJSON;

public static class PollServer
{
	// Values of a poll's "type" in the polls file (PelveNorConstants.IS_MULTIPLE_CHOICE is the first).
	public const string MultipleChoice = "multiple_choice";
	public const string OpenQuestion = "open_question";

	public const int StatusOk = 0;
	public const int StatusNoPoll = 1;

	// The polls file; null, empty or missing: no poll.
	public static string PollsFile = Environment.GetEnvironmentVariable("POLLS_FILE");

	// When set, each response is appended to it as one JSON line {"deviceId","pollId","response"};
	// the polls answered there are not given again either.
	public static string ResponsesFile = Environment.GetEnvironmentVariable("POLL_RESPONSES_FILE");

	public static readonly List<Answer> Responses = new List<Answer>();

	public class Answer
	{
		public string DeviceId;
		public string PollId;
		public string Response;
	}

	private static readonly string[] stringKeys =
	{
		"appId", "appImageUrl", "appName", "appUsageTime", "backgroundColor", "borderColor",
		"buttonColor", "choice", "collectButtonText", "customMessage", "desiredResponses", "deviceId",
		"fontColor", "imageCornerRadius", "level", "levelEnd", "levelStart", "maxPollsInARow",
		"maxPollsPerDay", "maxPollsPerSession", "osVersion", "platform", "pollId", "pollImageUrl",
		"pollPlatform", "pollRewardImageUrl", "pollText", "pollToken", "prerequisiteAnswer",
		"prerequisitePoll", "prerequisiteType", "priority", "sendDate", "session", "sessionEnd",
		"sessionId", "sessionStart", "submitButtonText", "tags", "thankyouButtonText",
		"timeSinceInstallEnd", "timeSinceInstallStart", "totalResponses", "type", "userId", "userType",
		"versionEnd", "versionStart", "virtualCurrency"
	};

	private static readonly string[] boolKeys = { "active", "deleted", "mandatory", "randomOrder" };

	// Request keys read: "deviceId" (polls it answered are left out), "sessionId" and "session"
	// (copied into each poll given). Others a client sends (appId, appVersion, level,
	// timeSinceInstall, userType) are accepted and do not narrow the choice.
	public static string RequestPolls(IDictionary<string, object> request)
	{
		string deviceId = Text(Value(request, "deviceId"));
		object sessionId = Value(request, "sessionId");
		object session = Value(request, "session");

		List<object> given = new List<object>();
		string message;
		lock (Responses)
		{
			List<object> polls = ReadPolls(out message);
			HashSet<string> answered = Answered();
			foreach (object entry in polls)
			{
				IDictionary<string, object> source = entry as IDictionary<string, object>;
				if (source == null)
				{
					continue;
				}
				Dictionary<string, object> poll = Complete(source);
				if (!IsTrue(poll["active"]) || IsTrue(poll["deleted"]) || answered.Contains(Key(deviceId, Text(poll["pollId"]))))
				{
					continue;
				}
				poll["deviceId"] = deviceId;
				if (sessionId != null)
				{
					poll["sessionId"] = Text(sessionId);
				}
				if (session != null)
				{
					poll["session"] = Text(session);
				}
				given.Add(poll);
			}
		}

		Dictionary<string, object> reply = new Dictionary<string, object>();
		if (given.Count > 0)
		{
			reply["status"] = StatusOk;
			reply["message"] = "OK";
		}
		else
		{
			reply["status"] = StatusNoPoll;
			reply["message"] = message != null ? message : "No poll available";
		}
		reply["count"] = given.Count;
		reply["polls"] = given;
		return Json.Serialize(reply);
	}

	public static void RecordResponse(string deviceId, string pollId, string response)
	{
		Answer answer = new Answer();
		answer.DeviceId = deviceId != null ? deviceId : "";
		answer.PollId = pollId;
		answer.Response = response;
		lock (Responses)
		{
			Responses.Add(answer);
			if (!string.IsNullOrEmpty(ResponsesFile))
			{
				Dictionary<string, object> line = new Dictionary<string, object>();
				line["deviceId"] = answer.DeviceId;
				line["pollId"] = answer.PollId;
				line["response"] = answer.Response;
				File.AppendAllText(ResponsesFile, Json.Serialize(line) + "\n");
			}
		}
	}

	private static List<object> ReadPolls(out string message)
	{
		message = null;
		if (string.IsNullOrEmpty(PollsFile))
		{
			message = "No polls file";
			return new List<object>();
		}
		if (!File.Exists(PollsFile))
		{
			message = "Polls file not found: " + PollsFile;
			return new List<object>();
		}
		object parsed = Json.Deserialize(File.ReadAllText(PollsFile));
		List<object> polls = parsed as List<object>;
		IDictionary<string, object> root = parsed as IDictionary<string, object>;
		if (polls == null && root != null && root.ContainsKey("polls"))
		{
			polls = root["polls"] as List<object>;
		}
		if (polls == null)
		{
			message = "Polls file holds no poll list: " + PollsFile;
			return new List<object>();
		}
		return polls;
	}

	// Device and poll of every response recorded here or in the responses file.
	private static HashSet<string> Answered()
	{
		HashSet<string> answered = new HashSet<string>();
		foreach (Answer answer in Responses)
		{
			answered.Add(Key(answer.DeviceId, answer.PollId));
		}
		if (!string.IsNullOrEmpty(ResponsesFile) && File.Exists(ResponsesFile))
		{
			foreach (string line in File.ReadAllLines(ResponsesFile))
			{
				IDictionary<string, object> entry = Json.Deserialize(line) as IDictionary<string, object>;
				if (entry != null)
				{
					answered.Add(Key(Text(Value(entry, "deviceId")), Text(Value(entry, "pollId"))));
				}
			}
		}
		return answered;
	}

	// A copy of the file's poll with a blank value for each key it leaves out.
	private static Dictionary<string, object> Complete(IDictionary<string, object> source)
	{
		Dictionary<string, object> poll = new Dictionary<string, object>(source);
		foreach (string key in stringKeys)
		{
			if (!poll.ContainsKey(key) || poll[key] == null)
			{
				poll[key] = "";
			}
		}
		foreach (string key in boolKeys)
		{
			if (!poll.ContainsKey(key) || poll[key] == null)
			{
				poll[key] = key == "active";
			}
		}
		if (!(Value(poll, "app") is IDictionary))
		{
			poll["app"] = new Dictionary<string, object>();
		}
		if (Value(poll, "virtualAmount") == null)
		{
			poll["virtualAmount"] = 0;
		}
		if (!(Value(poll, "choices") is IList))
		{
			poll["choices"] = new List<object>();
		}
		if (!(Value(poll, "choiceUrl") is IDictionary))
		{
			poll["choiceUrl"] = new Dictionary<string, object>();
		}
		return poll;
	}

	private static object Value(IDictionary<string, object> dict, string key)
	{
		object value;
		if (dict != null && dict.TryGetValue(key, out value))
		{
			return value;
		}
		return null;
	}

	private static string Text(object value)
	{
		if (value == null)
		{
			return "";
		}
		if (value is bool)
		{
			return (bool)value ? "true" : "false";
		}
		return Convert.ToString(value, CultureInfo.InvariantCulture);
	}

	private static bool IsTrue(object value)
	{
		if (value is bool)
		{
			return (bool)value;
		}
		string text = Text(value);
		return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
	}

	private static string Key(string deviceId, string pollId)
	{
		return (deviceId != null ? deviceId : "") + "\n" + (pollId != null ? pollId : "");
	}
}
