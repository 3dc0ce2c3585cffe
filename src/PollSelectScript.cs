/*
 * Handles clicks on the poll UI by dispatching on the name of the GameObject this script sits on,
 * reading the answer text from fixed label objects found by name, and passing it to static
 * Pelvenor methods. An answer is sent, then opened as a URL unless it came from the open-question
 * submit, then the next action runs. Close and reward buttons either move to the next poll or tear
 * the poll UI down.
 */
using UnityEngine;
using System.Text.RegularExpressions;

public class PollSelectScript : MonoBehaviour {

	public PollSelectScript ()
	{
	}
	public void OnClick()
	{
		bool isSubmitButtonClick = false;
		// Unanchored, so any name containing ImagePollTexture1 to ImagePollTexture4 matches; it is
		// tested only after every exact name above it fails.
		Regex regex = new Regex("ImagePollTexture[1-4]");
	
		if (!gameObject.name.Equals("Close_button")) {
			string urlString = null;
			if (gameObject.name.Equals("Q_OPT_1")){
				UILabel label_1 = GameObject.Find("UILabelQOPT1").GetComponent<UILabel>();
				urlString = label_1.text;
			}else if (gameObject.name.Equals("Q_OPT_2")){
				UILabel label_2 = GameObject.Find("UILabelQOPT2").GetComponent<UILabel>();
				urlString = label_2.text;
			}else if (gameObject.name.Equals("Q_OPT_3")){
				UILabel label_3 = GameObject.Find("UILabelQOPT3").GetComponent<UILabel>();
				urlString = label_3.text;
			}else if (gameObject.name.Equals("Q_OPT_4")){
				UILabel label_4 = GameObject.Find("UILabelQOPT4").GetComponent<UILabel>();
				urlString = label_4.text;
			}else if (gameObject.name.Equals("SumitButton")){
				isSubmitButtonClick=true;
				UILabel label = GameObject.Find("L_POllResonse").GetComponent<UILabel>();
				urlString = (string)label.text;
				// An empty box, or one still showing the placeholder, gets the placeholder written
				// back and the method returns without sending anything.
				if (urlString.Equals(string.Empty) || urlString.Equals(PelveNorConstants.POLL_EMTY_MESSAGE)) {
					label.text = PelveNorConstants.POLL_EMTY_MESSAGE;
					return;
				}
                else
                {
                    label.text = string.Empty;
                }
			}else if (gameObject.name.Equals("SumitReward")){
                if(!Pelvenor.isThankYouScreen && Pelvenor.isMorePollsToShow()){
                    Pelvenor.ShowNextPoll();
                }else{
                    // Dismiss order is notify, destroy the UI root, then notify again; Unity
                    // defers Object.Destroy to the end of the frame.
                    Pelvenor.PollWillDismiss();
                    Object.Destroy(Pelvenor.pelvenorUI);
                    Pelvenor.PollDismiss();
                }
				return;
			}else if (gameObject.name.Equals("ImagePollMainTexture")){
				GameObject.Find("ImagePollConfirm_Btn").transform.localScale = new Vector3(1,1,1);
			}else if (gameObject.name.Equals("ImagePollConfirm_Btn")){
				urlString = 	GameObject.Find("ImagePollMainTexture").GetComponent<ImagePollManager>().imageUrl.GetComponent<UILabel>().text;
				Debug.Log(urlString);
			}else if (regex.IsMatch(gameObject.name)){
				string urlstr = 	gameObject.GetComponent<ImagePollManager>().imageUrl.GetComponent<UILabel>().text;
				// Picking a thumbnail only changes the selection; urlString stays null, so nothing
				// is sent until the confirm button is pressed.
				Pelvenor.changeSelectedImagePoll(urlstr);
			}

			if (urlString != null) {
				Pelvenor.SendPollResponse (urlString);
				//don't open url while user pressed Submit button in open question poll
				if (!isSubmitButtonClick) {
					Pelvenor.OpenExternelURL (urlString);
				}
				Pelvenor.performNextAcion();
			}
		}else if (gameObject.name.Equals("Close_button")){
			if(Pelvenor.isMorePollsToShow()){
				// A skip is reported only from a question screen, never from the thank-you or
				// reward screen.
				if(!Pelvenor.isThankYouScreen && !Pelvenor.isRewardScreen){
					Pelvenor.PollSkiped();
				}
				Pelvenor.ShowNextPoll();
			}else{
				if(!Pelvenor.isThankYouScreen && !Pelvenor.isRewardScreen){
					Pelvenor.PollSkiped();
				}
				Pelvenor.PollWillDismiss();
				Object.Destroy(Pelvenor.pelvenorUI);
				Pelvenor.PollDismiss();
			}
		}
	}
} 
