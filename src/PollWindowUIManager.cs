/*
 * Holds inspector-assigned parts of the poll window's frame and background, with one switch
 * choosing which of the two border objects is shown.
 */
using UnityEngine;

public class PollWindowUIManager : MonoBehaviour {

	public UnityEngine.GameObject textureBorder;
	public UnityEngine.GameObject uISlicedSpriteBG;
	public UnityEngine.GameObject uISlicedSpriteBorder;
	public UnityEngine.GameObject backgroundPanel;
	
	public PollWindowUIManager ()
	{
	}

	/// <summary>
	/// True shows the texture border and hides the sliced-sprite border, false does the reverse, so
	/// exactly one is active afterwards; both fields must be assigned first.
	/// </summary>
	public void isBorderURL(bool url){
		
		if(url){
			UISlicedSpriteBorder.SetActive(false);	
			textureBorder.SetActive(true);
		}else{
			UISlicedSpriteBorder.SetActive(true);	
			textureBorder.SetActive(false);
		}
	}
	
	public UnityEngine.GameObject UISlicedSpriteBorder{
		get {
			return uISlicedSpriteBorder;
		}
		set {
			uISlicedSpriteBorder = value;
		}
	}
	public UnityEngine.GameObject UISlicedSpriteBG{
		get {
			return uISlicedSpriteBG;
		}
		set {
			uISlicedSpriteBG = value;
		}
	}
	public UnityEngine.GameObject TextureBorder{
		get {
			return textureBorder;
		}
		set {
			textureBorder = value;
		}
	}
	public UnityEngine.GameObject BackgroundPanel{
		get {
			return backgroundPanel;
		}
		set {
			backgroundPanel = value;
		}
	}
}
