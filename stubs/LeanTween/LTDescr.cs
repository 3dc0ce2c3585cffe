// Stand-in for the LeanTween plugin: LTDescr, one running tween with its chainable settings.
using UnityEngine;

public class LTDescr
{
	private LTRect ltRect;
	private float toX;
	private float toY;
	private float fromX;
	private float fromY;
	private float time;
	private float delayLeft;
	private float passed;
	private bool started;
	private LeanTweenType ease = LeanTweenType.linear;

	internal LTDescr(LTRect ltRect, float toX, float toY, float time)
	{
		this.ltRect = ltRect;
		this.toX = toX;
		this.toY = toY;
		this.time = time;
	}

	public LTDescr setEase(LeanTweenType easeType)
	{
		ease = easeType;
		return this;
	}

	public LTDescr setDelay(float delay)
	{
		delayLeft = delay;
		return this;
	}

	// Moves the rect by one frame; returns true when the tween has reached its end.
	internal bool Advance(float deltaTime)
	{
		if (ltRect == null)
		{
			return true;
		}
		if (!started)
		{
			delayLeft -= deltaTime;
			if (delayLeft > 0f)
			{
				return false;
			}
			// The start is where the rect is when the delay ends; the rest of the frame counts.
			started = true;
			fromX = ltRect.x;
			fromY = ltRect.y;
			deltaTime = -delayLeft;
		}
		passed += deltaTime;
		float t = time > 0f ? passed / time : 1f;
		if (t > 1f)
		{
			t = 1f;
		}
		float k = Ease(t);
		ltRect.x = fromX + (toX - fromX) * k;
		ltRect.y = fromY + (toY - fromY) * k;
		return t >= 1f;
	}

	private float Ease(float t)
	{
		if (t >= 1f)
		{
			return 1f;
		}
		switch (ease)
		{
		case LeanTweenType.easeOutExpo:
			return 1f - (float)System.Math.Pow(2.0, -10.0 * t);
		default:
			return t;
		}
	}
}
