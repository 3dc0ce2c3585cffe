/*
 * Builds a poll response from a parsed key-value object. Status and message are always read, but
 * count and the poll list are read only when status is 0. Each poll entry becomes a PollRequest.
 * The other properties are plain get/set holders: CurrentPoll starts at 0, and the rendered flags
 * stay false until callers set them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PelvenorPolls {


	private int currentPoll;
	private int status;
	private string message;
	private int count;
	private List<PollRequest> polls = new List<PollRequest>();
	private bool portraitRendered;
	private bool landscapeRendered;
	
	public PelvenorPolls(System.Collections.IDictionary appObject)
    	{
		CurrentPoll = 0;
		status = int.Parse(appObject["status"].ToString());
	    	message = appObject["message"].ToString();
	    
		// Any nonzero status leaves count at 0 and polls empty.
		if (status == 0)
		{
				//Load Dictionary items
			count = int.Parse(appObject["count"].ToString());
			List<System.Object> temp_polls = appObject["polls"] as List<System.Object>;
		    	 for (int i = 0; i < temp_polls.Count; i++)
		     	{
				
				// Each entry must be a Dictionary<string, object> for PollRequest to read it.
				Dictionary<string, System.Object> temp_dict = temp_polls[i] as Dictionary<string, System.Object>;
				PollRequest temp_poll = new PollRequest(temp_dict);
				polls.Add(temp_poll);
		    	}
		}
	 }

		public virtual int Status
		{
			get
			{
				return status;
			}
			set
			{
				this.status = value;
			}
		}



		public int CurrentPoll {
			get {
				return currentPoll;
			}
			set {
				currentPoll = value;
			}
		}


		public virtual string Message
		{
			get
			{
				return message;
			}
			set
			{
				this.message = value;
			}
		}

		public virtual int Count
		{
			get
			{
				return count;
			}
			set
			{
				this.count = value;
			}
		}

		public virtual List<PollRequest> Polls
		{
			get
			{
				return polls;
			}
			set
			{
				this.polls = value;
			}
		}

		public virtual bool LandscapeRendered
		{
			get
			{
				return landscapeRendered;
			}
			set
			{
				this.landscapeRendered = value;
			}
		}

		public virtual bool PortraitRendered
		{
			get
			{
				return portraitRendered;
			}
			set
			{
				this.portraitRendered = value;
			}
		}



}
