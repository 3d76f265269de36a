/*
 * Client messages to open and close a container, each always sending the container id as a fixed
 * 8-byte value.
 */
using System;
using CoreUtil;
using CoreUtil.ShardEngineMath;
using CoreUtil.ShardShared;

namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class OpenContainerMessage
    {
        /// <summary>
        /// Fixed encoding takes 8 bytes for every id, where a varint would take 1 byte for 5 and 10
        /// bytes near the top of the range.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public UInt64 ContainerId;

        public static string MessageName
        {
            get { return "Client.OpenContainer"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class CloseContainerMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public UInt64 ContainerId;

        public static string MessageName
        {
            get { return "Client.CloseContainer"; }
        }
    }
}
