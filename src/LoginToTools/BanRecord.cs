/*
 * Protobuf record for one ban, in which UserId and BanId are always written and a zero Duration is
 * left out of the encoding.
 */
namespace ShardsMessages.LoginToTools
{
    [ProtoBuf.ProtoContract()]
    public class BanRecord
    {
        [ProtoBuf.ProtoMember(1, IsRequired=true)]
        public string UserId;

        [ProtoBuf.ProtoMember(2)]
        public int Duration;

        [ProtoBuf.ProtoMember(3)]
        public string Reason;

        [ProtoBuf.ProtoMember(4, IsRequired=true)]
        public string BanId;

        public override string ToString()
        {
            return UserId;
        }
    }
}
