/*
 * Protobuf responses for looking up a user's email address and, the other way round, a user id
 * from an email. Both use the same layout: a Success flag that is always written, the looked-up
 * value at field 2 and FailureReason at field 3.
 */
namespace ShardsMessages.LoginToTools
{
    [ProtoBuf.ProtoContract()]
    public class GetEmailAddressForUserResponse
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool Success;

        [ProtoBuf.ProtoMember(2)]
        public string Email;

        [ProtoBuf.ProtoMember(3)]
        public string FailureReason;

        public static string MessageName
        {
            get { return "ToolLogin.GetEmailAddressForUserResponse"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class GetUserIdForEmailResponse
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool Success;

        [ProtoBuf.ProtoMember(2)]
        public string UserId;

        [ProtoBuf.ProtoMember(3)]
        public string FailureReason;

        public static string MessageName
        {
            get { return "ToolLogin.GetUserIdForEmailResponse"; }
        }
    }
}
