/*
 * Switches a question button between a sprite and a texture display; Label is never changed here.
 */
using UnityEngine;

public class QuestionUIManger : MonoBehaviour {
	
	public GameObject Slice_Sprite;
	public GameObject Image_Texture;
	public GameObject Label;


	/// <summary>
	/// true shows Image_Texture and hides Slice_Sprite, false does the opposite, and unassigned
	/// objects are skipped.
	/// </summary>
	public void isButtonImageURL(bool url) {
		
		if (url) {
			
			if(Slice_Sprite != null)
			{
				Slice_Sprite.SetActive(false);
			}
			if(Image_Texture != null)
			{
				Image_Texture.SetActive(true);
			}
			
		} else {
			
			if(Slice_Sprite != null)
			{
				Slice_Sprite.SetActive(true);
			}
			if(Image_Texture != null)
			{
				Image_Texture.SetActive(false);
			}
			
		}
	}
	
}
