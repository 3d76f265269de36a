/*
 * Client message carrying a byte array and a separate int length, both optional.
 */
namespace ShardsMessages.RegionToClient
{
	[ProtoBuf.ProtoContract()]
	public class ServerEACMessage
	{
		[ProtoBuf.ProtoMember(1)]
		public byte[] Message;

		[ProtoBuf.ProtoMember(2)]
		public int MessageLength;

		public static string MessageName
		{
			get { return "Client.ServerEACMessage"; }
		}
	}
}
