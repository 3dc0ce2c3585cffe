// Stand-in for the FXMaker effects plugin: NsRenderManager, its camera render helper. Only the
// inherited enabled flag is used by the game, so it does nothing else.
using UnityEngine;

public class NsRenderManager : MonoBehaviour
{
}
