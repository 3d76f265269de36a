/*
 * Protobuf replies to a login attempt: success carries no fields beyond its static MessageName,
 * while failure always carries a Reason string.
 */
namespace ShardsMessages.LoginToTools
{
    [ProtoBuf.ProtoContract()]
    public class LoginSuccessMessage
    {
        public static string MessageName
        {
            get { return "ToolLogin.LoginSuccess"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class LoginFailedMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public string Reason;

        public static string MessageName
        {
            get { return "ToolLogin.LoginFailed"; }
        }
    }

}
