/*
 * Client notices that a transfer started or failed. Neither has serialized fields, so only the
 * MessageName tells them apart.
 */
namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class TransferInitiatedMessage
    {
        public static string MessageName
        {
            get { return "Client.TransferInitiated"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class TransferFailedMessage
    {
        public static string MessageName
        {
            get { return "Client.TransferFailed"; }
        }
    }
}
