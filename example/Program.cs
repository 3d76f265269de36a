/*
 * Round-trips two sample messages through protobuf-net and prints what comes back, showing that
 * field values and derived subtypes survive serialization. RoundTrip writes a message into a
 * memory stream, rewinds it and reads back a new instance of the same type. Main builds an object
 * update with one moving entity and a server list with a plain and a debug entry, then walks each
 * result.
 */
using System;
using System.IO;
using ProtoBuf;
using CoreUtil.ShardEngineMath;
using ShardsMessages.LoginToClient;
using ShardsMessages.RegionToClient;

static class Program
{
	static T RoundTrip<T>(T message)
	{
		using (var stream = new MemoryStream())
		{
			Serializer.Serialize(stream, message);
			// Serializing leaves the position at the end of the data, so without this rewind the
			// read would start past everything written.
			stream.Position = 0;
			return Serializer.Deserialize<T>(stream);
		}
	}

	static void Main()
	{
		var update = RoundTrip(new ObjectUpdateMessage
		{
			ObjectUpdates = new[]
			{
				new ObjectUpdateData
				{
					ObjectId = 42,
					ObjectUpdateType = ObjectUpdateData.UpdateType.Updated,
					ComponentEntities = new ComponentEntity[]
					{
						new MobilePositionEntity
						{
							StartPos = new Vec3 { X = 1, Y = 2, Z = 3 },
							Path = new[] { new Vec3 { X = 4, Y = 2, Z = 3 }, new Vec3 { X = 8, Y = 2, Z = 6 } },
							Rotation = 90,
							MoveSpeedModifier = 1.5f
						}
					}
				}
			}
		});
		Console.WriteLine(ObjectUpdateMessage.MessageName);
		foreach (var data in update.ObjectUpdates)
		{
			Console.WriteLine($"  object {data.ObjectId} {data.ObjectUpdateType}");
			// The explicit loop type casts each component, so any component other than a
			// MobilePositionEntity would throw here.
			foreach (MobilePositionEntity position in data.ComponentEntities)
			{
				// FrozenState is never set above, so this prints whatever value the decoded entity
				// holds for it.
				Console.WriteLine($"    MobilePositionEntity start ({position.StartPos.X}, {position.StartPos.Y}, {position.StartPos.Z}) rotation {position.Rotation} speed x{position.MoveSpeedModifier} frozen {position.FrozenState}");
				foreach (var point in position.Path)
					Console.WriteLine($"      path ({point.X}, {point.Y}, {point.Z})");
			}
		}

		var list = RoundTrip(new ServerListMessage
		{
			ServerList = new ServerEntry[]
			{
				new ServerEntry { addressStr = "localhost:7000", serverName = "Main", curPlayers = 12, maxPlayers = 100, isOffical = true },
				new DebugServerEntry { addressStr = "localhost:7001", serverName = "Test", curPlayers = 1, maxPlayers = 10, isActive = true, avgFrameTime = 16.5f, userId = "dev" }
			}
		});
		Console.WriteLine(ServerListMessage.MessageName);
		foreach (var entry in list.ServerList)
		{
			Console.WriteLine($"  {entry.GetType().Name} {entry.serverName} at {entry.addressStr}, {entry.curPlayers}/{entry.maxPlayers} players, official {entry.isOffical}");
			// as gives null for the plain ServerEntry, so only the debug entry prints the second
			// line.
			var debug = entry as DebugServerEntry;
			if (debug != null)
				Console.WriteLine($"    active {debug.isActive}, frame time {debug.avgFrameTime} ms, user {debug.userId}");
		}
	}
}
