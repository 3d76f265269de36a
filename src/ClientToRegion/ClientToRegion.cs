/*
 * Protobuf-net messages a client sends to a region server during play: chat, movement and facing,
 * object actions such as pick-up, drop, equip and context menus, and replies to targeting and
 * dynamic windows, plus a range override. Objects are referred to by ulong ids, and positions by
 * Vec3 or Vec2 values from the engine math library. Each top-level message has a static
 * MessageName beginning with "Gameplay.", which is not part of the serialized payload.
 */
using System;
using ProtoBuf;
using CoreUtil.ShardEngineMath;

namespace ShardsMessages.ClientToRegion
{
	[ProtoContract]
	public class ChatMessage
	{
		[ProtoMember(1)]
		public String ChatString;

		public static string MessageName { get { return "Gameplay.ChatMessage"; } }
	}

	/// <summary>
	/// GameLoadedMessage has no members, so its encoded body is empty and the message type alone
	/// carries the information.
	/// </summary>
	[ProtoContract]
	public class GameLoadedMessage
	{
		public static string MessageName { get { return "Gameplay.GameLoaded"; } }
	}

	[ProtoContract]
	public class PlayerMoveMessage
	{
		[ProtoMember(1)]
		public Vec3 StartPos;
		/// <summary>
		/// Path is a repeated field; protobuf-net writes nothing for an empty or null array, so a
		/// receiver may see null rather than a zero-length array.
		/// </summary>
		[ProtoMember(2)]
		public Vec2[] Path;
		[ProtoMember(3)]
		public float Speed;

		public static string MessageName { get { return "Gameplay.PlayerMove"; } }
	}

	[ProtoContract]
	public class PlayerSetFacingMessage
	{
		[ProtoMember(1)]
		public Vec3 Position;
		[ProtoMember(2)]
		public float FacingAngle;
		public static string MessageName { get { return "Gameplay.PlayerSetFacing"; } }
	}

	[ProtoContract]
	public class RequestContextMenuMessage
	{
		[ProtoMember(1)]
		public ulong ObjectId;
		[ProtoMember(2)]
		public bool IsPermanent;

		public static string MessageName { get { return "Gameplay.RequestContextMenu"; } }
	}	

	[ProtoContract]
	public class CustomContextMenuResponseMessage
	{
		[ProtoMember(1)]
		public ulong ResponseObj;
		[ProtoMember(2)]
		public string ResponseId;
		[ProtoMember(3)]
		public string SelectedOption;

		public static string MessageName { get { return "Gameplay.CustomContextMenuResponse"; } }
	}

	[ProtoContract]
	public class RequestPickUpMessage
	{
		[ProtoMember(1)]
		public ulong ObjectId;

		public static string MessageName { get { return "Gameplay.RequestPickUp"; } }
	}

	[ProtoContract]
	public class RequestDropMessage
	{
		[ProtoMember(1)]
		public ulong ObjectId;
		[ProtoMember(2)]
		public Vec3 DropLocation;
		[ProtoMember(3)]
		public ulong DropObject;
		/// <summary>
		/// Two flags sit beside the location and object fields; protobuf-net omits a false bool, so
		/// an absent flag decodes as false.
		/// </summary>
		[ProtoMember(4)]
		public bool LocationSpecified;
		[ProtoMember(5)]
		public bool WasDroppedInto;

		public static string MessageName { get { return "Gameplay.RequestDrop"; } }
	}

	[ProtoContract]
	public class RequestEquipMessage
	{
		[ProtoMember(1)]
		public ulong ObjectId;
		[ProtoMember(2)]
		public ulong TargetObject;

		public static string MessageName { get { return "Gameplay.RequestEquip"; } }
	}

	[ProtoContract]
	public class CloseContainerMessage
	{
		[ProtoMember(1)]
		public ulong ContainerId;

		public static string MessageName { get { return "Gameplay.CloseContainer"; } }
	}

	[ProtoContract]
	public class ClientTargetResponseMessage
	{
		[ProtoMember(1)]
		public bool Success;
		[ProtoMember(2)]
		public bool IsPermanent;
		[ProtoMember(3)]
		public ulong ObjectId;
		[ProtoMember(4)]
		public Vec3 Loc;

		public static string MessageName { get { return "Gameplay.ClientTargetResponse"; } }
	}

	/// <summary>
	/// DynamicWindowField has no MessageName; here it appears only as the element type of
	/// DynamicWindowResponseMessage.TextFields, pairing a field id with its value.
	/// </summary>
	[ProtoContract]
	public class DynamicWindowField
	{
		[ProtoMember(1)]
		public string FieldId;
		[ProtoMember(2)]
		public string FieldValue;
	}

	[ProtoContract]
	public class DynamicWindowResponseMessage
	{
		[ProtoMember(1)]
		public ulong TargetId;
		[ProtoMember(2)]
		public string WindowId;
		[ProtoMember(3)]
		public string ResultString;
		[ProtoMember(4)]
		public DynamicWindowField[] TextFields;

		public static string MessageName { get { return "Gameplay.DynamicWindowResponse"; } }
	}

	[ProtoContract]
	public class UpdateRangeOverrideMessage
	{
		[ProtoMember(1)]
		public bool ShouldOverride;
		[ProtoMember(2)]
		public Vec3 OverridePosition;

		public static string MessageName { get { return "Gameplay.UpdateRangeOverride"; } }
	}
}
