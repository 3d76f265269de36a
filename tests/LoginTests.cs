/*
 * Checks that login messages between the client, the login server and the tools keep their values
 * through a protobuf-net round trip done by Wire.RoundTrip. Each test builds messages with
 * distinct field values, reads them back and compares them field by field, including subtypes
 * inside a list and a UTC timestamp.
 */
using System;
using System.Collections.Generic;
using Xunit;
using ShardsMessages.ClientToLogin;
using ShardsMessages.LoginToClient;
using ShardsMessages.LoginToTools;
using ShardsMessages.ToolsToLogin;
using static ShardsMessages.Tests.Wire;

namespace ShardsMessages.Tests
{
	public class LoginTests
	{
		[Fact]
		public void ClientLogsInAndChoosesAServer()
		{
			var handshake = RoundTrip(new LoginHandshake { DebugMode = true, Username = "ann", Password = "pw", AuthCode = "123", AccessCodeOnly = true });
			Assert.True(handshake.DebugMode);
			Assert.Equal(new[] { "ann", "pw", "123" }, new[] { handshake.Username, handshake.Password, handshake.AuthCode });
			Assert.True(handshake.AccessCodeOnly);
			Assert.Equal("host:7000", RoundTrip(new ServerSelected { AddressStr = "host:7000" }).AddressStr);
		}

		[Fact]
		public void ServerListKeepsEachEntryAsItsOwnType()
		{
			var list = RoundTrip(new ServerListMessage
			{
				ServerList = new ServerEntry[]
				{
					new ServerEntry { addressStr = "a:1", serverName = "A", serverDescription = "main", whitelistRequired = true, modName = "m", curMaps = "x", curPlayers = 5, maxPlayers = 50, isOffical = true },
					new DebugServerEntry { addressStr = "b:2", serverName = "B", maxPlayers = 8, isActive = true, serverListVisibility = true, lastUpdate = "now", avgFrameTime = 16.5f, userId = "dev" }
				}
			}).ServerList;

			// Comparing the exact type means the plain entry fails if it comes back as a
			// DebugServerEntry.
			Assert.Equal(typeof(ServerEntry), list[0].GetType());
			var plain = list[0];
			Assert.Equal(new[] { "a:1", "A", "main", "m", "x" }, new[] { plain.addressStr, plain.serverName, plain.serverDescription, plain.modName, plain.curMaps });
			Assert.Equal((5, 50), (plain.curPlayers, plain.maxPlayers));
			Assert.True(plain.whitelistRequired && plain.isOffical);

			// IsType also demands the exact type and returns the cast entry, so the debug-only
			// fields can be read next.
			var debug = Assert.IsType<DebugServerEntry>(list[1]);
			Assert.Equal(new[] { "b:2", "B", "now", "dev" }, new[] { debug.addressStr, debug.serverName, debug.lastUpdate, debug.userId });
			Assert.Equal(8, debug.maxPlayers);
			Assert.True(debug.isActive && debug.serverListVisibility);
			Assert.Equal(16.5f, debug.avgFrameTime);

			// A queue update at position 3 of 10 must read back as the pair (3, 10).
			var queue = RoundTrip(new LoginQueueUpdateMessage { Position = 3, Size = 10 });
			Assert.Equal((3, 10), (queue.Position, queue.Size));
		}

		[Fact]
		public void ToolRequestsReachTheLoginServer()
		{
			var ban = RoundTrip(new BanUser { Username = "ann", Reason = "spam", Duration = 7 });
			Assert.Equal(("ann", "spam", 7), (ban.Username, ban.Reason, ban.Duration));

			var property = RoundTrip(new SetAccountPropertyForUser { Username = "ann", PropertyName = "Gems", PropertyValue = "10" });
			Assert.Equal(new[] { "ann", "Gems", "10" }, new[] { property.Username, property.PropertyName, property.PropertyValue });

			var item = RoundTrip(new AddItemFulfillmentForUser { Username = "ann", TransactionId = "t1", DestServer = "s1", ItemId = "sword" });
			Assert.Equal(new[] { "ann", "t1", "s1", "sword" }, new[] { item.Username, item.TransactionId, item.DestServer, item.ItemId });
		}

		[Fact]
		public void LoginServerAnswersTheTools()
		{
			// The second record sets only UserId and BanId; its unset Duration and Reason are not
			// checked.
			var bans = RoundTrip(new GetBanListResponse
			{
				Records = new List<BanRecord>
				{
					new BanRecord { UserId = "u1", Duration = 3, Reason = "spam", BanId = "b1" },
					new BanRecord { UserId = "u2", BanId = "b2" }
				}
			}).Records;
			// ToString on a BanRecord is expected to give its UserId, so the two records read back
			// in order as "u1" and "u2".
			Assert.Equal(new[] { "u1", "u2" }, bans.ConvertAll(record => record.ToString()));
			Assert.Equal((3, "spam", "b1"), (bans[0].Duration, bans[0].Reason, bans[0].BanId));
			Assert.Equal("b2", bans[1].BanId);

			var properties = RoundTrip(new GetAccountPropertiesForUserResponse
			{
				Success = true,
				FailureReason = "none",
				AccountProperties = new[] { new AccountPropertyData { PropertyName = "Gems", PropertyValue = "10" } }
			});
			Assert.True(properties.Success);
			Assert.Equal("none", properties.FailureReason);
			// Single fails unless exactly one property comes back, and its ToString is expected as
			// name, colon, space, value: "Gems" and "10" give "Gems: 10".
			Assert.Equal("Gems: 10", Assert.Single(properties.AccountProperties).ToString());

			// DateTime equality compares ticks and not Kind, so the check below holds the instant
			// to the second.
			var seen = new DateTime(2026, 12, 1, 10, 30, 15, DateTimeKind.Utc);
			var addresses = RoundTrip(new GetIPAddressesForUserResponse
			{
				Success = true,
				Records = new List<IpEntry> { new IpEntry { UserId = "u1", IP = "10.0.0.5", LastSeen = seen } }
			});
			Assert.True(addresses.Success);
			var entry = Assert.Single(addresses.Records);
			Assert.Equal(("u1", "10.0.0.5", seen), (entry.UserId, entry.IP, entry.LastSeen));
		}
	}
}
