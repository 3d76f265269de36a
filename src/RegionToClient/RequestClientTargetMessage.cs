/*
 * Client messages that ask the client to pick a target, list context menu items for an object, and
 * open a custom context menu. DictEntry holds an untyped key and value pair. The target request
 * can also carry an optional preview id, custom asset bundle, rotation and scale.
 */
using System;
using CoreUtil;
using CoreUtil.ShardEngineMath;
using CoreUtil.ShardShared;

namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class DictEntry
    {
        [ProtoBuf.ProtoMember(1, IsRequired=true)]
        public object Key;

        [ProtoBuf.ProtoMember(2, IsRequired=true)]
        public object Value;
    }

    [ProtoBuf.ProtoContract()]
    public class RequestClientTargetMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired=true)]
        public TargetType RequestType;

        /// <summary>
        /// Optional, so a PreviewId of 0 is not sent and reads back as 0.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false)]
        public UInt32 PreviewId;

        [ProtoBuf.ProtoMember(3, IsRequired = false)]
        public string PreviewCustomAssetBundle;

        [ProtoBuf.ProtoMember(4, IsRequired = false)]
        public Vec3 rot;

        [ProtoBuf.ProtoMember(5, IsRequired = false)]
        public Vec3 scale;

        /// <summary>
        /// Sent as its integer value, 0 to 2, so the numbers must stay fixed for both ends to
        /// agree.
        /// </summary>
        public enum TargetType : int
        {
            AnyObject = 0,
            DynObject = 1,
            Loc = 2
        }
        public static string MessageName
        {
            get { return "Client.RequestClientTarget"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class ContextMenuItemsMessage
    {
        /// <summary>
        /// Sent as a fixed 8-byte value, like the container ids.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public UInt64 ObjectId;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public string[] MenuItems;

        public static string MessageName
        {
            get { return "Client.ContextMenuItems"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class OpenCustomContextMenuMessage
    {
        // Set these to let us link a menu item back to a location or object
        [ProtoBuf.ProtoMember(1, IsRequired = false, DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public UInt64 ResponseObj;

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string ResponseId;

        /// <summary>
        /// Optional, so a null Title is left out.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false)]
        public string Title;

        [ProtoBuf.ProtoMember(4, IsRequired = true)]
        public string[] MenuItems;

        public static string MessageName
        {
            get { return "Client.OpenCustomContextMenu"; }
        }
    }
}
