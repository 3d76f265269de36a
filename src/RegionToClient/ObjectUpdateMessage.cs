/*
 * Client message that batches ObjectUpdateData entries so that many object changes travel in one
 * send.
 */
namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class ObjectUpdateMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public ObjectUpdateData[] ObjectUpdates;

        public static string MessageName
        {
            get { return "Client.ObjectUpdate"; }
        }
    }
}
