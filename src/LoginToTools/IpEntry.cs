/*
 * Protobuf record pairing a user id with an IP string and a last-seen DateTime, all always
 * written.
 */
using System;

namespace ShardsMessages.LoginToTools
{
    [ProtoBuf.ProtoContract()]
    public class IpEntry
    {
        [ProtoBuf.ProtoMember(1, IsRequired=true)]
        public string UserId;

        [ProtoBuf.ProtoMember(2, IsRequired=true)]
        public string IP;

        [ProtoBuf.ProtoMember(3, IsRequired=true)]
        public DateTime LastSeen;
    }
}
