namespace AnimationOrTween
{
	/// <summary>
	/// When a target object is disabled, animation can stop there.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Disable the target object after the playback finishes in reverse.
		/// </summary>

		DisableAfterReverse = -1,

		/// <summary>
		/// Animation will not affect the active state of the target at all.
		/// </summary>

		DoNotDisable = 0,

		/// <summary>
		/// Disable the target object after playback completes in the forward direction.
		/// </summary>

		DisableAfterForward = 1,
	}
}
