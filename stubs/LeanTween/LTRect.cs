// Stand-in for the LeanTween plugin: LTRect, a GUI rectangle whose position a tween can move.
using UnityEngine;

public class LTRect
{
	public float x;
	public float y;
	public float width;
	public float height;

	public LTRect(float x, float y, float width, float height)
	{
		this.x = x;
		this.y = y;
		this.width = width;
		this.height = height;
	}
}
