/*
 * Component entity listing an object's stats, each either plain or regenerating.
 */
namespace ShardsMessages.RegionToClient
{
	/// <summary>
	/// Include tag 1 shares one numbering with members 2 and 3, so a new StatEntry member must
	/// avoid all three numbers.
	/// </summary>
	[ProtoBuf.ProtoContract]
	[ProtoBuf.ProtoInclude(1, typeof(RegeneratingStatEntry))]
	public class StatEntry
	{
		[ProtoBuf.ProtoMember(2)]
		public string Name;
		[ProtoBuf.ProtoMember(3)]
		public float CurValue;
	}

	[ProtoBuf.ProtoContract]
	public class RegeneratingStatEntry : StatEntry
	{
		[ProtoBuf.ProtoMember(4)]
		public float MaxValue;
		[ProtoBuf.ProtoMember(5)]
		public float RegenRate;
	}

	[ProtoBuf.ProtoContract()]
	public class ObjectStatsEntity : ComponentEntity
	{
		[ProtoBuf.ProtoMember(1)]
		public StatEntry[] StatEntries;
	}
}
