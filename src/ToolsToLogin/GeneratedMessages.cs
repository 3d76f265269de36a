/*
 * Declares the protobuf-net contracts for three message groups: tool requests to the login server,
 * shared client login and character-list messages, and region-to-client traffic covering dynamic
 * UI windows, script payloads, shared properties and entity components. Top-level messages carry a
 * static MessageName string, while nested types such as rows, icons and entity parts have none and
 * travel only inside a parent. Polymorphic fields work through ProtoInclude: the base type writes
 * a field whose number selects the concrete subtype, which protobuf-net then constructs on decode.
 * Every ProtoMember and ProtoInclude number is part of the wire format, so renumbering or reusing
 * one breaks decoding against peers that still use the old numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using CoreUtil;
using CoreUtil.ShardEngineMath;

namespace ShardsMessages.ToolsToLogin
{
	/// <summary>
	/// Login request sent by a tool; the four string tags 1–4 fix the field layout, and a null
	/// string is simply not written, so it decodes as null.
	/// </summary>
	[ProtoContract]
	public class ToolLoginHandshake
	{
		[ProtoMember(1)] public string Username;
		[ProtoMember(2)] public string Password;
		[ProtoMember(3)] public string AuthCode;
		[ProtoMember(4)] public string secret;
		
		/// <summary>
		/// MessageName has no ProtoMember attribute, so it is never serialized; it is a per-type
		/// constant string that names the message alongside its payload.
		/// </summary>
		public static string MessageName { get { return "Tool.ToolLoginHandshake"; } }
	}
	
	/// <summary>
	/// Has no fields, so its serialized body is empty and the message's type and name alone carry
	/// the request.
	/// </summary>
	[ProtoContract]
	public class GetBanList
	{
		
		public static string MessageName { get { return "Tool.GetBanList"; } }
	}
	
	[ProtoContract]
	public class BanUser
	{
		[ProtoMember(1)] public string Username;
		[ProtoMember(2)] public string Reason;
		[ProtoMember(3)] public int Duration;
		
		public static string MessageName { get { return "Tool.BanUser"; } }
	}
	
	[ProtoContract]
	public class ClearBanForUser
	{
		[ProtoMember(1)] public string Username;
		[ProtoMember(2)] public string BanId;
		
		public static string MessageName { get { return "Tool.ClearBanForUser"; } }
	}
	
	[ProtoContract]
	public class CreateCSLoginForUser
	{
		[ProtoMember(1)] public string Username;
		
		public static string MessageName { get { return "Tool.CreateCSLoginForUser"; } }
	}
	
	[ProtoContract]
	public class GetEmailAddressForUser
	{
		[ProtoMember(1)] public string Username;
		
		public static string MessageName { get { return "Tool.GetEmailAddressForUser"; } }
	}
	
	[ProtoContract]
	public class GetUserIdForEmail
	{
		[ProtoMember(1)] public string EmailAddress;
		
		public static string MessageName { get { return "Tool.GetUserIdForEmail"; } }
	}
	
	[ProtoContract]
	public class GrantCurrencyForUser
	{
		[ProtoMember(1)] public string Username;
		[ProtoMember(2)] public string CurrencyType;
		[ProtoMember(3)] public int Amount;
		
		public static string MessageName { get { return "Tool.GrantCurrencyForUser"; } }
	}
	
	[ProtoContract]
	public class ObtainCurrencyForUser
	{
		[ProtoMember(1)] public string Username;
		[ProtoMember(2)] public string CurrencyType;
		
		public static string MessageName { get { return "Tool.ObtainCurrencyForUser"; } }
	}
	
	[ProtoContract]
	public class GetAccountPropertiesForUser
	{
		[ProtoMember(1)] public string Username;
		
		public static string MessageName { get { return "Tool.GetAccountPropertiesForUser"; } }
	}
	
	[ProtoContract]
	public class SetAccountPropertyForUser
	{
		[ProtoMember(1)] public string Username;
		[ProtoMember(2)] public string PropertyName;
		[ProtoMember(3)] public string PropertyValue;
		
		public static string MessageName { get { return "Tool.SetAccountPropertyForUser"; } }
	}
	
	[ProtoContract]
	public class GetItemFulfillmentsForUser
	{
		[ProtoMember(1)] public string Username;
		
		public static string MessageName { get { return "Tool.GetItemFulfillmentsForUser"; } }
	}
	
	[ProtoContract]
	public class AddItemFulfillmentForUser
	{
		[ProtoMember(1)] public string Username;
		[ProtoMember(2)] public string TransactionId;
		[ProtoMember(3)] public string DestServer;
		[ProtoMember(4)] public string ItemId;
		
		public static string MessageName { get { return "Tool.AddItemFulfillmentForUser"; } }
	}
	
	[ProtoContract]
	public class GetQueuedFulfillments
	{
		
		public static string MessageName { get { return "Tool.GetQueuedFulfillments"; } }
	}
	
	[ProtoContract]
	public class UpdateQueuedFulfillment
	{
		[ProtoMember(1)] public string Username;
		[ProtoMember(2)] public string TransactionId;
		/// <summary>
		/// A false value equals the protobuf default, so protobuf-net omits it and the receiver
		/// still reads false.
		/// </summary>
		[ProtoMember(3)] public bool IsApproved;
		
		public static string MessageName { get { return "Tool.UpdateQueuedFulfillment"; } }
	}
	
	[ProtoContract]
	public class GetUserIdsForIPAddress
	{
		[ProtoMember(1)] public string IPAddress;
		
		public static string MessageName { get { return "Tool.GetUserIdsForIPAddress"; } }
	}
	
	[ProtoContract]
	public class GetIPAddressesForUser
	{
		[ProtoMember(1)] public string Username;
		
		public static string MessageName { get { return "Tool.GetIPAddressesForUserId"; } }
	}
	
	
}

namespace ShardsMessages.SharedClientMessages
{
	[ProtoContract]
	public class LoginMessage
	{
		[ProtoMember(1)] public string UserId;
		[ProtoMember(2)] public string ClientVersion;
		
		public static string MessageName { get { return "SharedClient.LoginMessage"; } }
	}
	
	[ProtoContract]
	public class CreateCharacterMessage
	{
		[ProtoMember(1)] public string CharacterName;
		[ProtoMember(2)] public bool IsImmortal;
		[ProtoMember(3)] public string StartingTemplate;
		
		public static string MessageName { get { return "SharedClient.CreateCharacter"; } }
	}
	
	[ProtoContract]
	public class SelectCharacterMessage
	{
		[ProtoMember(1)] public int CharacterIndex;
		
		public static string MessageName { get { return "SharedClient.SelectCharacter"; } }
	}
	
	[ProtoContract]
	public class PingMessage
	{
		
		public static string MessageName { get { return "Client.PingMessage"; } }
	}
	
	/// <summary>
	/// Has no MessageName; it only travels nested inside CharListHeaderData.HeaderObjects.
	/// </summary>
	[ProtoContract]
	public class CharListObjectData
	{
		[ProtoMember(1)] public uint ClientId;
		[ProtoMember(2)] public uint Hue;
		[ProtoMember(3)] public Vec3 Scale;
		[ProtoMember(4)] public string Variation;
		[ProtoMember(5)] public uint Color;
	}
	
	[ProtoContract]
	public class CharListHeaderData
	{
		/// <summary>
		/// Repeated field of nested messages; if the array holds no items nothing is written, so
		/// receivers should be prepared to see null rather than an empty array.
		/// </summary>
		[ProtoMember(1)] public CharListObjectData[] HeaderObjects;
	}
	
	[ProtoContract]
	public class CharacterListEntry
	{
		[ProtoMember(1)] public string CharacterName;
		[ProtoMember(2)] public string ImmortalType;
		[ProtoMember(3)] public CharListHeaderData HeaderData;
	}
	
	[ProtoContract]
	public class PlayerTemplateEntry
	{
		[ProtoMember(1)] public string TemplateId;
		[ProtoMember(2)] public string DisplayName;
	}
	
	[ProtoContract]
	public class CharacterListMessage
	{
		/// <summary>
		/// Each entry carries its own nested header data, so one message describes every character
		/// on the account.
		/// </summary>
		[ProtoMember(1)] public CharacterListEntry[] Characters;
		[ProtoMember(2)] public string AvailableImmortalType;
		[ProtoMember(3)] public PlayerTemplateEntry[] StartingTemplates;
		/// <summary>
		/// A byte limits both slot counts to the range 0–255.
		/// </summary>
		[ProtoMember(4)] public byte AllowedCharacterSlots;
		[ProtoMember(5)] public byte LockedCharacterSlots;
		
		public static string MessageName { get { return "Client.CharacterList"; } }
	}
	
	[ProtoContract]
	public class LoginFailedMessage
	{
		[ProtoMember(1)] public string Reason;
		[ProtoMember(2)] public string ErrorCode;
		
		public static string MessageName { get { return "Client.RegionLoginFailed"; } }
	}
	
	[ProtoContract]
	public class LoginWaitMessage
	{
		[ProtoMember(1)] public string Reason;
		
		public static string MessageName { get { return "Client.LoginWait"; } }
	}
	
	[ProtoContract]
	public class TransferRegionMessage
	{
		[ProtoMember(1)] public string ServerAddress;
		[ProtoMember(2)] public string RegionAddress;
		[ProtoMember(3)] public string WorldName;
		
		public static string MessageName { get { return "Client.TransferRegionMessage"; } }
	}
	
	
}

namespace ShardsMessages.RegionToClient
{
	/// <summary>
	/// Root of the polymorphic window element tree. Tags 1–4 hold the common X, Y, Width and
	/// Height, and each ProtoInclude tag from 6 to 20 selects one concrete element type, so a
	/// WindowElementFormat[] can mix labels, buttons, images and the rest. Adding an element type
	/// needs a new unused include tag here, and existing tags must keep their subtype.
	/// </summary>
	[ProtoContract]
	[ProtoInclude(6, typeof(LabelFormat))]
	[ProtoInclude(7, typeof(ButtonFormat))]
	[ProtoInclude(8, typeof(ImageFormat))]
	[ProtoInclude(9, typeof(UserActionFormat))]
	[ProtoInclude(10, typeof(TextFieldFormat))]
	[ProtoInclude(11, typeof(PortraitFormat))]
	[ProtoInclude(12, typeof(ScrollWindowFormat))]
	[ProtoInclude(13, typeof(SkillElementFormat))]
	[ProtoInclude(14, typeof(MapElementFormat))]
	[ProtoInclude(15, typeof(ProgressBarFormat))]
	[ProtoInclude(16, typeof(StatBarFormat))]
	[ProtoInclude(17, typeof(SkillSliderFormat))]
	[ProtoInclude(18, typeof(ContainerSceneFormat))]
	[ProtoInclude(19, typeof(HotbarActionFormat))]
	[ProtoInclude(20, typeof(SubwindowFormat))]
	public class WindowElementFormat
	{
		// Generic formatting
		[ProtoMember(1)] public double X; 
		[ProtoMember(2)] public double Y;
		[ProtoMember(3)] public double Width;
		[ProtoMember(4)] public double Height;
	}
	
	[ProtoContract]
	public class LabelFormat : WindowElementFormat
	{
		/// <summary>
		/// Subtype fields use their own number range (100s here, 200s for buttons, and so on); they
		/// are encoded inside the subtype's nested message, so the ranges keep the types readable
		/// apart rather than being required for decoding.
		/// </summary>
		[ProtoMember(100)] public string Text;
		[ProtoMember(101)] public double FontSize;
		[ProtoMember(102)] public string Alignment;
		[ProtoMember(103)] public bool Scrollable;
		[ProtoMember(104)] public bool Outline;
		[ProtoMember(105)] public string Font;
		[ProtoMember(106)] public string Style;
	}
	
	[ProtoContract]
	public class ButtonFormat : WindowElementFormat
	{
		/// <summary>
		/// Unlike the other string fields below, ReturnId has no initializer and starts null on a
		/// new instance.
		/// </summary>
		[ProtoMember(200)] public string ReturnId;
		/// <summary>
		/// These initializers run in the constructor, which protobuf-net calls before reading, so a
		/// button whose payload lacks these fields keeps non-null strings.
		/// </summary>
		[ProtoMember(201)] public string Text = "";
		[ProtoMember(202)] public string Tooltip = "";
		[ProtoMember(203)] public string ServerCommand = "";
		[ProtoMember(204)] public bool CloseOnClick;
		[ProtoMember(205)] public string ButtonType = "";
		[ProtoMember(206)] public string ButtonState = "";
		[ProtoMember(207)] public string[] CustomSprites;
	}
	
	[ProtoContract]
	public class ImageFormat : WindowElementFormat
	{
		[ProtoMember(300)] public string SpriteName;
		[ProtoMember(301)] public string SpriteType;
		[ProtoMember(302)] public string SpriteColor;
		[ProtoMember(303)] public int SpriteHue;
		/// <summary>
		/// Starts at 1 on a fresh instance, so an image built without setting Opacity does not
		/// start at zero.
		/// </summary>
		[ProtoMember(304)] public double Opacity = 1;
	}
	
	/// <summary>
	/// Not part of the WindowElementFormat hierarchy; it only appears nested in
	/// UserActionFormat.Requirements.
	/// </summary>
	[ProtoContract]
	public class RequirementFormat
	{
		// for item action formats
		[ProtoMember(1)] public string StatName;
		[ProtoMember(2)] public string StatValue;
	}
	
	[ProtoContract]
	public class UserActionFormat : WindowElementFormat
	{
		[ProtoMember(400)] public string Id;
		[ProtoMember(401)] public string ActionType;
		[ProtoMember(402)] public string DisplayName;
		[ProtoMember(403)] public string Icon;
		[ProtoMember(404)] public string IconText;
		[ProtoMember(405)] public uint IconObject;
		[ProtoMember(406)] public int IconCount;
		[ProtoMember(407)] public string IconObjectColor; // Optional, for when a specific color Object Ids is required
		[ProtoMember(408)] public int IconObjectHue;
		[ProtoMember(409)] public string Command;
		[ProtoMember(410)] public ulong TargetObj;
		[ProtoMember(411)] public bool Enabled;
		[ProtoMember(412)] public bool Locked; // used for item use actions: item is in a locked slot
		[ProtoMember(413)] public string Tooltip;
		/// <summary>
		/// Each requirement pairs a stat name with a value, both sent as strings.
		/// </summary>
		[ProtoMember(414)] public RequirementFormat[] Requirements;
		[ProtoMember(415)] public string FrameType; // for action use scene types: "Gumps" or "StoneSlab"
	}
	
	[ProtoContract]
	public class HotbarActionFormat : WindowElementFormat
	{
		[ProtoMember(450)] public uint HotbarSlot;
		[ProtoMember(451)] public string FrameType; // for action use scene types: "Gumps" or "StoneSlab"
		[ProtoMember(452)] public bool Draggable;
	}
	
	[ProtoContract]
	public class TextFieldFormat : WindowElementFormat
	{
		[ProtoMember(500)] public string FieldId;
		[ProtoMember(501)] public string InitialText;
	}
	
	[ProtoContract]
	public class PortraitFormat : WindowElementFormat
	{
		[ProtoMember(600)] public ulong TargetObject;
		[ProtoMember(601)] public string PortraitType;
		[ProtoMember(602)] public bool ShowEquipment; // Only used by player paper-doll
	}
	
	[ProtoContract]
	public class ScrollWindowFormat : WindowElementFormat
	{
		[ProtoMember(700)] public double ElementHeight; // Height of list element on the scroll windows
		/// <summary>
		/// Each ScrollElementFormat is one row that holds its own element array, so rows can
		/// contain any element type, including further scroll windows.
		/// </summary>
		[ProtoMember(701)] public ScrollElementFormat[] ScrollElements;
	}
	
	[ProtoContract]
	public class SkillElementFormat : WindowElementFormat
	{
		[ProtoMember(800)] public ulong TargetObject;
		[ProtoMember(801)] public string SkillId;
	}
	
	[ProtoContract]
	public class MapIconFormat
	{
		/// <summary>
		/// Map icons are plain nested messages with their own tags 1–6, independent of the window
		/// element hierarchy.
		/// </summary>
		[ProtoMember(1)] public string Id;
		[ProtoMember(2)] public string SpriteName;
		[ProtoMember(3)] public Vec2 IconLocation;
		[ProtoMember(4)] public string Tooltip;
		[ProtoMember(5)] public double Width;
		[ProtoMember(6)] public double Height;
	}
	
	[ProtoContract]
	public class MapElementFormat : WindowElementFormat
	{
		[ProtoMember(900)] public string MapName;
		[ProtoMember(901)] public bool ShowPlayer;
		[ProtoMember(902)] public bool ShowDynamicMarkers;
		[ProtoMember(903)] public MapIconFormat[] MapIcons;
		[ProtoMember(904)] public string[] SubMaps;
	}
	
	[ProtoContract]
	public class ProgressBarFormat : WindowElementFormat
	{
		[ProtoMember(1000)] public string Label;
		[ProtoMember(1001)] public float Duration;
		[ProtoMember(1002)] public bool HideOnComplete;
		[ProtoMember(1003)] public string BarColor; // "red" "green" "blue"
	}
	
	[ProtoContract]
	public class StatBarFormat : WindowElementFormat
	{
		[ProtoMember(1200)] public string StatName;
		[ProtoMember(1201)] public string BarColor; // "red" "green" "blue"
		[ProtoMember(1202)] public ulong TargetMob;
		[ProtoMember(1203)] public bool IsVertical;
	}
	
	[ProtoContract]
	public class SkillSliderFormat : WindowElementFormat
	{
		[ProtoMember(1300)] public string SkillName;
		[ProtoMember(1301)] public double CurrentGainCap;
		[ProtoMember(1302)] public double MaxSkillGained;
	}
	
	[ProtoContract]
	public class ContainerSceneFormat : WindowElementFormat
	{
		[ProtoMember(1400)] public ulong TargetObject;
	}
	
	[ProtoContract]
	public class SubwindowFormat : WindowElementFormat
	{
		/// <summary>
		/// Makes the element tree recursive: a subwindow may hold any WindowElementFormat,
		/// including another SubwindowFormat, and each child is written with its own include tag.
		/// </summary>
		[ProtoMember(1500)] public WindowElementFormat[] Elements;
	}
	
	// Dynamic window formatting
	[ProtoContract]
	public class ScrollElementFormat
	{
		/// <summary>
		/// Holds the elements of one scroll row; the row itself has no position fields, so layout
		/// comes from the elements and the parent's ElementHeight.
		/// </summary>
		[ProtoMember(1)] public WindowElementFormat[] Elements;
	}
	
	[ProtoContract]
	public class DynamicWindowFormat
	{
		[ProtoMember(1)] public string WindowId;
		[ProtoMember(2)] public string Title;
		[ProtoMember(3)] public double Width;
		[ProtoMember(4)] public double Height;
		[ProtoMember(5)] public double StartX;
		[ProtoMember(6)] public double StartY;
		[ProtoMember(7)] public string WindowType;
		[ProtoMember(8)] public string WindowAnchor;
		/// <summary>
		/// Top-level elements of the window; each one is serialized through the WindowElementFormat
		/// include tags, so its concrete type survives the trip.
		/// </summary>
		[ProtoMember(9)] public WindowElementFormat[] WindowElements;
		/// <summary>
		/// Set to -1 by the initializer, so a window that never assigns ForceDepth carries -1 on a
		/// fresh instance.
		/// </summary>
		[ProtoMember(10)] public int ForceDepth = -1; // not required, by forces windows to this depth
	}
	
	[ProtoContract]
	public class OpenDynamicWindowMessage
	{
		[ProtoMember(1)] public ulong TargetId;
		[ProtoMember(2)] public string WindowId;
		[ProtoMember(3)] public DynamicWindowFormat WindowFormat;
		
		public static string MessageName { get { return "Client.OpenDynamicWindow"; } }
	}
	
	[ProtoContract]
	public class ScriptClientMessage
	{
		[ProtoMember(1)] public string ClientMessageName;
		/// <summary>
		/// Declared as the abstract base, so protobuf-net relies on the ProtoInclude list of
		/// ClientMessageData to record and rebuild the concrete generic type.
		/// </summary>
		[ProtoMember(2)] public ClientMessageData MessageData { get; set; }
	}
	
	[ProtoContract]
	public class IncomingScriptClientMessage
	{
		public static string MessageName { get { return "Client.IncomingScriptClientMessage"; } }

		/// <summary>
		/// Batches several script messages, each pairing a ClientMessageName with its typed data,
		/// into one network message.
		/// </summary>
		[ProtoMember(1)] public ScriptClientMessage[] ClientMessages { get; set; }
	}
	
	/// <summary>
	/// Tags 3–12 map each supported payload type to a closed generic subtype. The list, array and
	/// dictionary forms hold ClientMessageData themselves, so values nest: for example a list
	/// holding 1 and "a" becomes ClientMessageData&lt;List&lt;ClientMessageData&gt;&gt; containing
	/// a ClientMessageData&lt;int&gt; and a ClientMessageData&lt;string&gt;. A generic argument
	/// absent from this list has no include tag.
	/// </summary>
	[ProtoContract]
	[ProtoInclude(3, typeof(ClientMessageData<ulong>))]
	[ProtoInclude(4, typeof(ClientMessageData<int>))]
	[ProtoInclude(5, typeof(ClientMessageData<float>))]
	[ProtoInclude(6, typeof(ClientMessageData<string>))]
	[ProtoInclude(7, typeof(ClientMessageData<bool>))]
	[ProtoInclude(8, typeof(ClientMessageData<double>))]
	[ProtoInclude(9, typeof(ClientMessageData<List<ClientMessageData>>))]
	[ProtoInclude(10, typeof(ClientMessageData<ClientMessageData[]>))]
	[ProtoInclude(11, typeof(ClientMessageData<Dictionary<ClientMessageData, ClientMessageData>>))]
	[ProtoInclude(12, typeof(ClientMessageData<Vec3>))]
	public abstract class ClientMessageData
	{
		/// <summary>
		/// Gives non-generic access to the payload; reading boxes a value-type Value.
		/// </summary>
		public abstract object UntypedValue { get; set; }

		/// <summary>
		/// T is chosen at compile time: Create(5) yields ClientMessageData&lt;int&gt;, but
		/// Create((object)5) would yield ClientMessageData&lt;object&gt;, which is why
		/// CreateDynamic exists for values typed only as object.
		/// </summary>
		public static ClientMessageData<T> Create<T>(T value)
		{
			return new ClientMessageData<T>() {Value = value};
		}

		/// <summary>
		/// Chooses the subtype from the runtime type of the value rather than its static type.
		/// </summary>
		public static ClientMessageData CreateDynamic(object value)
		{
			// GetType on a null value throws NullReferenceException, so null cannot be wrapped by
			// this method.
			var t = value.GetType();
			// The six primitive cases call Create directly; each cast is an unboxing that matches
			// the type code just tested.
			switch (Type.GetTypeCode(t))
			{
				case TypeCode.Int32:
					return Create((int)value);
				case TypeCode.UInt64:
					return Create((ulong)value);
				case TypeCode.Single:
					return Create((float)value);
				case TypeCode.Boolean:
					return Create((bool)value);
				case TypeCode.String:
					return Create((string)value);
				case TypeCode.Double:
					return Create((double)value);
				default:
					// Any other type is wrapped by closing ClientMessageData<> over the runtime
					// type through reflection and the parameterless constructor, e.g. a Vec3 gives
					// ClientMessageData<Vec3>, matching include tag 12.
					var clientMessageData = (ClientMessageData)Activator.CreateInstance(typeof(ClientMessageData<>).MakeGenericType(t));
					// The value goes through UntypedValue because T is known only at runtime; the
					// cast inside the setter succeeds since T is the value's own type.
					clientMessageData.UntypedValue = value;
					return clientMessageData;
			}
		}
	}

	[ProtoContract]
	public sealed class ClientMessageData<T> : ClientMessageData
	{
		[ProtoMember(1)]
		public T Value { get; set; }

		public override object UntypedValue
		{
			get { return Value; }
			// Throws InvalidCastException if the value is not a T; assigning null works when T is
			// a reference type but throws NullReferenceException when T is a value type.
			set { Value = (T)value; }
		}
	}

	[ProtoContract]
	public class GameUser
	{
		[ProtoMember(1)] public string CharName;
		[ProtoMember(2)] public bool IsLocal;
	}
	
	/// <summary>
	/// Include tags 2–5 select the value type while Name uses tag 1 on the base. Each subclass's
	/// Value is also tag 1, but it is encoded inside that subclass's nested message, so it does not
	/// collide with Name.
	/// </summary>
	[ProtoContract]
	[ProtoInclude(2, typeof(SharedObjectPropertyString))]
	[ProtoInclude(3, typeof(SharedObjectPropertyInt))]
	[ProtoInclude(4, typeof(SharedObjectPropertyDouble))]
	[ProtoInclude(5, typeof(SharedObjectPropertyBool))]
	public class SharedObjectProperty
	{
		[ProtoMember(1)] public string Name;
	}
	
	[ProtoContract]
	public class SharedObjectPropertyString : SharedObjectProperty
	{
		[ProtoMember(1)] public string Value;
	}
	
	[ProtoContract]
	public class SharedObjectPropertyBool : SharedObjectProperty
	{
		[ProtoMember(1)] public bool Value;
	}
	
	[ProtoContract]
	public class SharedObjectPropertyInt : SharedObjectProperty
	{
		[ProtoMember(1)] public int Value;
	}
	
	[ProtoContract]
	public class SharedObjectPropertyDouble : SharedObjectProperty
	{
		[ProtoMember(1)] public double Value;
	}
	
	/// <summary>
	/// Has no fields of its own; include tags 1–7 only record which component subtype follows, so
	/// an array or field of ComponentEntity decodes back to the concrete component.
	/// </summary>
	[ProtoContract]
	[ProtoInclude(1, typeof(BaseEntity))]
	[ProtoInclude(2, typeof(MobileEntity))]
	[ProtoInclude(3, typeof(WorldPositionEntity))]
	[ProtoInclude(4, typeof(CollisionEntity))]
	[ProtoInclude(5, typeof(SharedPropertyEntity))]
	[ProtoInclude(6, typeof(MobilePositionEntity))]
	[ProtoInclude(7, typeof(ObjectStatsEntity))]
	public class ComponentEntity
	{
	}
	
	[ProtoContract]
	public class BaseEntity : ComponentEntity
	{
		/// <summary>
		/// Field 1 of the BaseEntity sub-message; it is independent of include tag 1 on
		/// ComponentEntity, which sits one level up in the encoding.
		/// </summary>
		[ProtoMember(1)] public uint ClientId;
		[ProtoMember(2)] public string Name;
		[ProtoMember(3)] public uint Hue;
		[ProtoMember(4)] public bool IsCloaked;
		[ProtoMember(5)] public Vec3 Scale;
		[ProtoMember(6)] public string CustomAssetBundle; // only needed for custom models. ignored otherwise.
		[ProtoMember(7)] public uint Color;
	}
	
	[ProtoContract]
	public class WorldPositionEntity : ComponentEntity
	{
		/// <summary>
		/// Position, rotation, container id and equipped flag travel together in one component
		/// message.
		/// </summary>
		[ProtoMember(1)] public Vec3 WorldPos;
		[ProtoMember(2)] public Vec3 Rotation;
		[ProtoMember(3)] public ulong ContainerId;
		[ProtoMember(4)] public bool IsEquipped;
	}
}
