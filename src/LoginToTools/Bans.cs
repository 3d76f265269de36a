/*
 * Protobuf responses for listing bans, banning a user and clearing a ban. Each has a static
 * MessageName that is not one of the serialized fields. The ban and clear replies share the same
 * field layout: Success at 1, UserId at 2 and FailureReason at 3.
 */
using System.Collections.Generic;

namespace ShardsMessages.LoginToTools
{
    [ProtoBuf.ProtoContract()]
    public class GetBanListResponse
    {
        /// <summary>
        /// Each entry is a BanRecord, whose ToString gives only its UserId.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public List<BanRecord> Records;

        public static string MessageName
        {
            get { return "ToolLogin.GetBanListResponse"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class BanUserResponse
    {
        /// <summary>
        /// Required, so false is written rather than omitted, and a failure is sent explicitly.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool Success;

        [ProtoBuf.ProtoMember(2)]
        public string UserId;

        [ProtoBuf.ProtoMember(3)]
        public string FailReason;

        public static string MessageName
        {
            get { return "ToolLogin.BanUserResponse"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class ClearBanForUserResponse
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool Success;

        [ProtoBuf.ProtoMember(2)]
        public string UserId;

        [ProtoBuf.ProtoMember(3)]
        public string FailReason;

        public static string MessageName
        {
            get { return "ToolLogin.ClearBanForUserResponse"; }
        }
    }
}
