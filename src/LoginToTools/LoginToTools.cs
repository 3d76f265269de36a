/*
 * Responses the login service returns to tools: queued item fulfillments, the results of updating
 * or adding a fulfillment, and lookups between IP addresses and user ids. Each response carries a
 * Success flag at tag 1 and a FailureReason string at tag 2, with its payload at tag 3 where it
 * has one.
 */
namespace ShardsMessages.LoginToTools
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;

	/// <summary>
	/// QueuedItemFulfillmentData has no MessageName and appears here only as the element type of
	/// GetQueuedFulfillmentsResponse.ItemFulfillments.
	/// </summary>
	[ProtoContract]
	public class QueuedItemFulfillmentData
	{
		[ProtoMember(1)]
		public String UserId;
		[ProtoMember(2)]
		public String TransactionId;
		[ProtoMember(3)]
		public String DestServer;
		[ProtoMember(4)]
		public String ItemId;
		[ProtoMember(5)]
		public bool Fulfilled;
	}

	[ProtoContract]
	public class GetQueuedFulfillmentsResponse
	{
		[ProtoMember(1)]
		public bool Success;
		[ProtoMember(2)]
		public String FailureReason;
		[ProtoMember(3)]
		public QueuedItemFulfillmentData[] ItemFulfillments;
		public static string MessageName { get { return "ToolLogin.GetQueuedFulfillmentsResponse"; } }
	}

	[ProtoContract]
	public class UpdateQueuedFulfillmentResponse
	{
		[ProtoMember(1)]
		public bool Success;
		[ProtoMember(2)]
		public String FailureReason;
		public static string MessageName { get { return "ToolLogin.UpdateQueuedFulfillmentResponse"; } }
	}

	[ProtoContract]
	public class AddItemFulfillmentForUserResponse
	{
		[ProtoMember(1)]
		public bool Success;
		[ProtoMember(2)]
		public String FailureReason;
		public static string MessageName { get { return "ToolLogin.AddItemFulfillmentForUserResponse"; } }
	}

    [ProtoContract]
    public class GetUserIdsForIPAddressResponse
    {
        [ProtoMember(1)]
        public bool Success;
        [ProtoMember(2)]
        public String FailureReason;
        /// <summary>
        /// Records is a List rather than an array, and protobuf-net fills it while decoding; both
        /// IP lookup responses share exactly this layout, so only the MessageName tells them apart.
        /// </summary>
        [ProtoMember(3)]
        public List<IpEntry> Records;
        public static string MessageName { get { return "ToolLogin.GetUserIdsForIPAddressResponse"; } }
    }

    [ProtoContract]
    public class GetIPAddressesForUserResponse
    {
        [ProtoMember(1)]
        public bool Success;
        [ProtoMember(2)]
        public String FailureReason;
        [ProtoMember(3)]
        public List<IpEntry> Records;
        public static string MessageName { get { return "ToolLogin.GetIPAddressesForUserResponse"; } }
    }
}
