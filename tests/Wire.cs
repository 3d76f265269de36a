using System.IO;
using ProtoBuf;

namespace ShardsMessages.Tests
{
	/// <summary>
	/// Serializes a message with protobuf-net as a peer would, and reads it back.
	/// </summary>
	static class Wire
	{
		public static byte[] Bytes<T>(T message)
		{
			var stream = new MemoryStream();
			Serializer.Serialize(stream, message);
			return stream.ToArray();
		}

		public static T RoundTrip<T>(T message)
		{
			return Serializer.Deserialize<T>(new MemoryStream(Bytes(message)));
		}
	}
}
