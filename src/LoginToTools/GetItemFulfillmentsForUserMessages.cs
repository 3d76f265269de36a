/*
 * Protobuf response listing a user's item fulfillments. Each entry always writes its transaction
 * id, destination server, item id and fulfilled state.
 */
namespace ShardsMessages.LoginToTools
{
    [ProtoBuf.ProtoContract()]
    public class ItemFulfillmentData
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public string TransactionId;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public string DestServer;

        [ProtoBuf.ProtoMember(3, IsRequired = true)]
        public string ItemId;

        /// <summary>
        /// Required, so a false Fulfilled is still written and pending entries carry the flag
        /// explicitly.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true)]
        public bool Fulfilled;
    }

    [ProtoBuf.ProtoContract()]
    public class GetItemFulfillmentsForUserResponse
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public bool Success;

        [ProtoBuf.ProtoMember(2)]
        public string FailureReason;

        [ProtoBuf.ProtoMember(3)]
        public ItemFulfillmentData[] ItemFulfillments;

        public static string MessageName
        {
            get { return "ToolLogin.GetItemFulfillmentsForUserResponse"; }
        }
    }
}
