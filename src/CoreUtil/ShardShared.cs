namespace CoreUtil.ShardShared
{
	/// <summary>
	/// Whether a mobile is held in place; None, the default, is not frozen.
	/// </summary>
	public enum MobileFrozenState
	{
		None = 0
	}

	/// <summary>
	/// How a mobile moves. Sent as an integer; no value is named by the messages.
	/// </summary>
	public enum MobileMovementType
	{
	}
}
