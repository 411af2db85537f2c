namespace AnimationOrTween
{
	/// <summary>
	/// Animated values can either be played forward, backwards, or just be toggled from current state.
	/// </summary>
	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
