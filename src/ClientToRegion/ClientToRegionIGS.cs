/*
 * In-game store requests a client sends to a region server, plus an EAC message that carries raw
 * bytes. Every store message starts with a String UUID at tag 1. The gem and subscription purchase
 * messages add an Amount and an AuthToken, while the item purchase adds an ItemId and a byte
 * CurrencyType. Each finalize message repeats the UUID and token and adds a UInt64 OrderId.
 * MessageName strings use a "Gameplay.IGS" prefix.
 */
using System;
using ProtoBuf;
using CoreUtil.ShardEngineMath;

namespace ShardsMessages.ClientToRegion
{
	[ProtoContract]
	public class InGameStoreGetSectionsMessage
	{
		[ProtoMember(1)]
		public String UUID;

		public static string MessageName { get { return "Gameplay.IGSGetSections"; } }
	}

	[ProtoContract]
	public class InGameStoreGetItemsForSectionMessage
	{
		[ProtoMember(1)]
		public String UUID;
		/// <summary>
		/// Section and StandaloneClient are bytes, so each is limited to 0 through 255;
		/// protobuf-net still encodes them as varints and omits a value of 0.
		/// </summary>
		[ProtoMember(2)]
		public byte Section;
		[ProtoMember(3)]
		public byte StandaloneClient;

		public static string MessageName { get { return "Gameplay.IGSGetItemsForSection"; } }
	}

	[ProtoContract]
	public class InGameStoreGetUserDataMessage
	{
		[ProtoMember(1)]
		public String UUID;

		public static string MessageName { get { return "Gameplay.IGSGetUserData"; } }
	}

	[ProtoContract]
	public class InGameStoreGetGemCostsMessage
	{
		[ProtoMember(1)]
		public String UUID;

		public static string MessageName { get { return "Gameplay.IGSGetGemCosts"; } }
	}

	[ProtoContract]
	public class InGameStorePurchaseItemMessage
	{
		[ProtoMember(1)]
		public String UUID;
        [ProtoMember(2)]
        public string ItemId;
		[ProtoMember(3)]
		public byte CurrencyType;
		public static string MessageName { get { return "Gameplay.IGSPurchaseItem"; } }
	}
	
	[ProtoContract]
	public class InGameStorePurchaseGemsMessage
	{
		[ProtoMember(1)]
		public String UUID;
		/// <summary>
		/// Amount is a signed int, and the contract places no range on it.
		/// </summary>
		[ProtoMember(2)]
		public int Amount;
		[ProtoMember(3)]
		public String AuthToken;

		public static string MessageName { get { return "Gameplay.IGSPurchaseGems"; } }
	}

	[ProtoContract]
	public class InGameStoreFinalizeGemPurchaseMessage
	{
		[ProtoMember(1)]
		public String UUID;
		[ProtoMember(2)]
		public UInt64 OrderId;
		[ProtoMember(3)]
		public String AuthToken;

		public static string MessageName { get { return "Gameplay.IGSFinalizeGemPurchase"; } }
	}

	[ProtoContract]
	public class InGameStoreGetSubscriptionCostsMessage
	{
		[ProtoMember(1)]
		public String UUID;

		public static string MessageName { get { return "Gameplay.IGSGetSubCosts"; } }
	}

	/// <summary>
	/// This message has the same layout and tag numbers as InGameStorePurchaseGemsMessage, so the
	/// payload bytes alone don't tell the two apart; only the MessageName differs.
	/// </summary>
	[ProtoContract]
	public class InGameStorePurchaseSubscriptionMessage
	{
		[ProtoMember(1)]
		public String UUID;
		[ProtoMember(2)]
		public int Amount;
		[ProtoMember(3)]
		public String AuthToken;

		public static string MessageName { get { return "Gameplay.IGSPurchaseSub"; } }
	}

	[ProtoContract]
	public class InGameStoreFinalizeSubscriptionPurchaseMessage
	{
		[ProtoMember(1)]
		public String UUID;
		[ProtoMember(2)]
		public UInt64 OrderId;
		[ProtoMember(3)]
		public String AuthToken;

		public static string MessageName { get { return "Gameplay.IGSFinalizeSubPurchase"; } }
	}

	[ProtoContract]
	public class EACMessage
	{
		/// <summary>
		/// MessageLength is its own field rather than being taken from Message.Length, so the two
		/// values travel independently.
		/// </summary>
		[ProtoMember(1)]
		public byte[] Message;
		[ProtoMember(2)]
		public int MessageLength;

		public static string MessageName { get { return "Gameplay.EACMessage"; } }
	}

	[ProtoContract]
	public class InGameStoreRedeemPromoKeyMessage
	{
		[ProtoMember(1)]
		public String UUID;
		[ProtoMember(2)]
		public String Key;

		public static string MessageName { get { return "Gameplay.IGSRedeemPromoKey"; } }
	}
}
