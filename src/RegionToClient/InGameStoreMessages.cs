/*
 * Client responses for the in-game store: getting sections, items, user data and costs; purchasing
 * items, gems and subscriptions; finalizing purchases; and redeeming promo keys. Every class has
 * the same two fields, a UUID always written at field 1 and optional JSON text at field 2. Their
 * encoded bytes therefore share one layout, and only the static MessageName tells them apart.
 * Adding a field to one class leaves the others unchanged.
 */
namespace ShardsMessages.RegionToClient
{
	[ProtoBuf.ProtoContract()]
	public class InGameStoreGetSectionsResponseMessage
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string UUID;

		/// <summary>
		/// Optional, so a null JSONResponse is absent on the wire and reads back as null.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string JSONResponse;

		public static string MessageName
		{
			// Unlike the other names in this file it has no Response suffix, so it must be matched
			// exactly as written.
			get { return "Client.IGSGetSections"; }
		}
	}

	[ProtoBuf.ProtoContract()]
    public class InGameStoreGetItemsForSectionResponseMessage
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string UUID;

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string JSONResponse;

		public static string MessageName
		{
			get { return "Client.IGSGetItemsForSectionResponse"; }
		}
	}

	[ProtoBuf.ProtoContract()]
	public class InGameStoreGetUserDataResponseMessage
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string UUID;

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string JSONResponse;

		public static string MessageName
		{
			get { return "Client.IGSGetUserDataResponse"; }
		}
	}

	[ProtoBuf.ProtoContract()]
	public class InGameStoreGetGemCostsResponseMessage
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string UUID;

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string JSONResponse;

		public static string MessageName
		{
			get { return "Client.IGSGetGemCostsResponse"; }
		}
	}

	[ProtoBuf.ProtoContract()]
	public class InGameStorePurchaseItemResponseMessage
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string UUID;

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string JSONResponse;

		public static string MessageName
		{
			get { return "Client.IGSPurchaseItemResponse"; }
		}
	}

	[ProtoBuf.ProtoContract()]
	public class InGameStorePurchaseGemsResponseMessage
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string UUID;

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string JSONResponse;

		public static string MessageName
		{
			get { return "Client.IGSPurchaseGemsResponse"; }
		}
	}

	[ProtoBuf.ProtoContract()]
	public class InGameStoreFinalizeGemPurchaseResponseMessage
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string UUID;

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string JSONResponse;

		public static string MessageName
		{
			get { return "Client.IGSFinalizeGemPurchaseResponse"; }
		}
	}

	[ProtoBuf.ProtoContract()]
	public class InGameStoreGetSubscriptionCostsResponseMessage
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string UUID;

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string JSONResponse;

		public static string MessageName
		{
			// The name shortens Subscription to Sub, so it differs in spelling from the class
			// name.
			get { return "Client.IGSGetSubCostsResponse"; }
		}
	}

	[ProtoBuf.ProtoContract()]
	public class InGameStorePurchaseSubscriptionResponseMessage
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string UUID;

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string JSONResponse;

		public static string MessageName
		{
			// Also uses Sub, as do the costs and finalize names, rather than following the class
			// name.
			get { return "Client.IGSPurchaseSubResponse"; }
		}
	}

	[ProtoBuf.ProtoContract()]
	public class InGameStoreFinalizeSubscriptionPurchaseResponseMessage
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string UUID;

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string JSONResponse;

		public static string MessageName
		{
			get { return "Client.IGSFinalizeSubPurchaseResponse"; }
		}
	}

	[ProtoBuf.ProtoContract()]
	public class InGameStoreRedeemPromoKeyResponseMessage
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string UUID;

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string JSONResponse;

		public static string MessageName
		{
			get { return "Client.IGSRedeemPromoKeyResponse"; }
		}
	}
}
