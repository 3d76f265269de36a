/*
 * Protobuf responses for creating a login for a user and for obtaining and granting a user's
 * currency. Each pairs a Success flag that is always written with optional details, plus a static
 * MessageName kept out of the payload.
 */
namespace ShardsMessages.LoginToTools
{
    [ProtoBuf.ProtoContract()]
    public class CreateCSLoginForUserResponse
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool Success;

        /// <summary>
        /// Optional, so a null Password is simply absent from the encoding.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public string Password;

        [ProtoBuf.ProtoMember(3)]
        public string FailureReason;

        [ProtoBuf.ProtoMember(4)]
        public string Username;

        public static string MessageName
        {
            get { return "ToolLogin.CreateCSLoginForUserResponse"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class ObtainCurrencyForUserResponse
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool Success;

        [ProtoBuf.ProtoMember(2)]
        public string FailureReason;

        [ProtoBuf.ProtoMember(3)]
        public string CurrencyType;

        /// <summary>
        /// An Amount of 0 is not written and reads back as 0, so on the wire a zero amount and an
        /// absent one look the same.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public int Amount;


        public static string MessageName
        {
            get { return "ToolLogin.ObtainCurrencyForUserResponse"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class GrantCurrencyForUserResponse
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool Success;

        [ProtoBuf.ProtoMember(2)]
        public string FailureReason;

        [ProtoBuf.ProtoMember(3)]
        public string CurrencyType;

        [ProtoBuf.ProtoMember(4)]
        public int NewAmount;

        public static string MessageName
        {
            get { return "ToolLogin.GrantCurrencyForUserResponse"; }
        }
    }
}
