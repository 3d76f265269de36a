/*
 * Protobuf responses for fetching a user's account properties as name/value pairs and for setting
 * one. The fetch reply carries an array of AccountPropertyData next to the usual Success and
 * FailureReason fields.
 */
namespace ShardsMessages.LoginToTools
{
    [ProtoBuf.ProtoContract()]
    public class AccountPropertyData
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public string PropertyName;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public string PropertyValue;

        /// <summary>
        /// Joins name and value with a colon, so name Tier and value 2 give "Tier: 2".
        /// </summary>
        public override string ToString()
        {
            return PropertyName + ": " + PropertyValue;
        }
    }

    [ProtoBuf.ProtoContract()]
    public class GetAccountPropertiesForUserResponse
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool Success;

        [ProtoBuf.ProtoMember(2)]
        public string FailureReason;

        /// <summary>
        /// Has no initializer, so it stays null when no properties are sent; check it before
        /// iterating.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public AccountPropertyData[] AccountProperties;

        public static string MessageName
        {
            get { return "ToolLogin.GetAccountPropertiesForUserResponse"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class SetAccountPropertyForUserResponse
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool Success;

        [ProtoBuf.ProtoMember(2)]
        public string FailureReason;

        public static string MessageName
        {
            get { return "ToolLogin.SetAccountPropertyForUserResponse"; }
        }
    }
}
