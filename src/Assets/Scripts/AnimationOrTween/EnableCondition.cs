namespace AnimationOrTween
{
	/// <summary>
	/// When the target object gets enabled, it's possible that it will play an animation even if the animation is disabled.
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// Ignore the animation if it's disabled.
		/// </summary>

		DoNothing = 0,

		/// <summary>
		/// Force-enable the animation and play it from the beginning, regardless of its state.
		/// </summary>

		EnableThenPlay = 1,
	}
}
