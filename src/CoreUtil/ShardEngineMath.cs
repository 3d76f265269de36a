using ProtoBuf;

namespace CoreUtil.ShardEngineMath
{
	/// <summary>
	/// A point or direction in 3D. A struct, so an unset field still reads as (0, 0, 0).
	/// </summary>
	[ProtoContract]
	public struct Vec3
	{
		[ProtoMember(1)] public float X;
		[ProtoMember(2)] public float Y;
		[ProtoMember(3)] public float Z;
	}

	/// <summary>
	/// A point in 2D, as in a movement path on the ground plane.
	/// </summary>
	[ProtoContract]
	public struct Vec2
	{
		[ProtoMember(1)] public float X;
		[ProtoMember(2)] public float Y;
	}

	/// <summary>
	/// A box given by its two opposite corners.
	/// </summary>
	[ProtoContract]
	public struct Rect3
	{
		[ProtoMember(1)] public Vec3 Min;
		[ProtoMember(2)] public Vec3 Max;
	}
}
