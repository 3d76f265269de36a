/*
 * Protobuf-net contracts a client sends to the login service: a password handshake, a token
 * handshake, account linking and creation, and the chosen server address. Each class pairs
 * numbered fields with a static MessageName string, which protobuf-net does not serialize.
 */
namespace ShardsMessages.ClientToLogin
{
	using System;
	using ProtoBuf;

	[ProtoContract]
	public class LoginHandshake
	{
		/// <summary>
		/// The tag numbers are each field's identity on the wire, so renumbering one breaks
		/// decoding between peers; a false DebugMode is normally omitted, and when written its key
		/// byte is (1&lt;&lt;3)|0 = 0x08.
		/// </summary>
		[ProtoMember(1)]
		public bool DebugMode;

		[ProtoMember(2)]
		public String Username;
		[ProtoMember(3)]
		public String Password;
		[ProtoMember(4)]
		public String AuthCode;
		[ProtoMember(5)]
		public bool AccessCodeOnly;

		public static string MessageName { get { return "Login.LoginHandshake"; } }
	}

	[ProtoContract]
	public class LoginHandshakeSteam
	{
		[ProtoMember(1)]
		public String AuthToken;

		public static string MessageName { get { return "Login.LoginHandshakeSteam"; } }
	}

	[ProtoContract]
	public class LoginLinkAccountToSteamID
	{
		[ProtoMember(1)]
		public String Username;

		[ProtoMember(2)]
		public String Password;

		[ProtoMember(3)]
		public String AuthCode;

		public static string MessageName { get { return "Login.LoginLinkAccountToSteamID"; } }
	}

	[ProtoContract]
	public class LoginCreateAccountForSteamID
	{
		[ProtoMember(1)]
		public String EmailAddress;

		public static string MessageName { get { return "Login.LoginCreateAccountForSteamID"; } }
	}

	[ProtoContract]
	public class ServerSelected
	{
		[ProtoMember(1)]
		public String AddressStr;

		public static string MessageName { get { return "Login.ServerSelected"; } }
	}
}
