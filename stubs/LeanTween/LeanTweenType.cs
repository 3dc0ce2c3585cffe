// Stand-in for the LeanTween plugin: the ease curves a tween can use (only these two are known here).
public enum LeanTweenType
{
	linear,
	easeOutExpo
}
