/*
 * Holds inspector-assigned references to the three poll layouts, multiple choice, open-ended and
 * image, each exposed through a property with no logic.
 */
using UnityEngine;

public class PollViewManger : MonoBehaviour {
	public UnityEngine.GameObject multiChoiceView;
	public UnityEngine.GameObject openEndView;
	public UnityEngine.GameObject imagePollView;
	
	public PollViewManger ()
	{
	}
	
	public UnityEngine.GameObject MultiChoiceView {
		get {
			return multiChoiceView;
		}
		set {
			multiChoiceView = value;
		}
	}
	
	public UnityEngine.GameObject OpenEndView {
		get {
			return openEndView;
		}
		set {
			openEndView = value;
		}
	}

	public UnityEngine.GameObject ImagePollView {
		get {
			return imagePollView;
		}
		set {
			imagePollView = value;
		}
	}
}
