/*
 * Replies the login service sends to a client: a server list, login success or failure, a prompt
 * to link or create an account and a link failure, queue position updates, and the result of a
 * server selection. Server list entries are polymorphic, and DebugServerEntry adds status fields
 * to ServerEntry.
 */
namespace ShardsMessages.LoginToClient
{
	using System;
	using ProtoBuf;

	[ProtoContract]
	[ProtoInclude(1, typeof(DebugServerEntry))]
	public class ServerEntry
	{
		[ProtoMember(2)]
		public string addressStr;

		[ProtoMember(3)]
		public string serverName;

		[ProtoMember(4)]
		public string serverDescription;

		[ProtoMember(5)]
		public bool whitelistRequired;

		[ProtoMember(6)]
		public String modName;

		[ProtoMember(7)]
		public String curMaps;

		[ProtoMember(8)]
		public int curPlayers;

		[ProtoMember(9)]
		public int maxPlayers;

		[ProtoMember(10)]
		public bool isOffical;
	}

	[ProtoContract]
	public class DebugServerEntry : ServerEntry
	{
		/// <summary>
		/// Every tag in these classes is at most 15, so each field key fits in one byte; userId at
		/// tag 15, as a string, has key (15&lt;&lt;3)|2 = 0x7A.
		/// </summary>
		[ProtoMember(11)]
		public bool isActive;
		[ProtoMember(12)]
		public bool serverListVisibility;
		[ProtoMember(13)]
		public string lastUpdate;
		[ProtoMember(14)]
		public float avgFrameTime;
		[ProtoMember(15)]
		public String userId;
	}

	[ProtoContract]
	public class ServerListMessage
	{
		[ProtoMember(1)]
		public ServerEntry[] ServerList;

		public static string MessageName { get { return "ClientLogin.ServerListMessage"; } }
	}

	[ProtoContract]
	public class LoginSuccessMessage
	{
		[ProtoMember(1)]
		public String UserId;

		[ProtoMember(2)]
		public String NewsMessage;

		public static string MessageName { get { return "ClientLogin.LoginSuccess"; } }
	}


	[ProtoContract]
	public class LoginFailedMessage
	{
		[ProtoMember(1)]
		public String Reason;

		public static string MessageName { get { return "ClientLogin.LoginFailed"; } }
	}

	[ProtoContract]
	public class LoginLinkOrCreateAccountMessage
	{
		public static string MessageName { get { return "ClientLogin.LoginLinkOrCreateAccountMessage"; } }
	}

	[ProtoContract]
	public class LoginLinkAccountFailedMessage
	{
		[ProtoMember(1)]
		public String Reason;

		public static string MessageName { get { return "ClientLogin.LoginLinkAccountFailedMessage"; } }
	}

	[ProtoContract]
	public class LoginQueueUpdateMessage
	{
		[ProtoMember(1)]
		public int Position;
		[ProtoMember(2)]
		public int Size;

		public static string MessageName { get { return "ClientLogin.LoginQueueUpdate"; } }
	}

	[ProtoContract]
	public class ServerSelectResponseMessage
	{
		[ProtoMember(1)]
		public bool Success;
		[ProtoMember(2)]
		public String Reason;

		public static string MessageName { get { return "ClientLogin.ServerSelectResponse"; } }
	}
}
