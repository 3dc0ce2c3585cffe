// Stand-in for the NGUI plugin: UILabel, a UI text label. Only its text is kept; nothing is drawn.
// (NGUI buttons send the OnClick message; the host does that, so no button type is needed here.)
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}
