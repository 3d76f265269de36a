/*
 * Round-trips the messages between client and region server through protobuf-net and checks that
 * every field, nested object and derived subtype reads back unchanged. Each test builds a message
 * with distinct values, calls Wire.RoundTrip and compares the result. Arrays of subtypes, such as
 * components, events, window elements and script values, are read back by index with IsType, so an
 * entry decoded as its base type or in another order fails. The V helper keeps the many Vec3
 * literals short.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using CoreUtil.ShardEngineMath;
using CoreUtil.ShardShared;
using ShardsMessages.ClientToRegion;
using ShardsMessages.RegionToClient;
using ShardsMessages.SharedClientMessages;
using static ShardsMessages.Tests.Wire;
using ChatLine = ShardsMessages.RegionToClient.ChatMessage;

namespace ShardsMessages.Tests
{
	public class RegionTests
	{
		/// <summary>
		/// Vec3 is a struct with no equality of its own, so Assert.Equal on two of them compares
		/// the three fields by value.
		/// </summary>
		static Vec3 V(float x, float y, float z) { return new Vec3 { X = x, Y = y, Z = z }; }

		[Fact]
		public void GameplayRequestsReachTheRegion()
		{
			// The move path is made of 2D points while the start position is 3D.
			var move = RoundTrip(new PlayerMoveMessage
			{
				StartPos = V(1, 2, 3),
				Path = new[] { new Vec2 { X = 4, Y = 5 }, new Vec2 { X = 6, Y = 7 }, new Vec2 { X = 8, Y = 9 } },
				Speed = 2.5f
			});
			Assert.Equal(V(1, 2, 3), move.StartPos);
			// Flattening each point into X then Y checks order as well as value: the points (4,5),
			// (6,7), (8,9) must read back as 4, 5, 6, 7, 8, 9.
			Assert.Equal(new[] { 4f, 5, 6, 7, 8, 9 }, move.Path.SelectMany(p => new[] { p.X, p.Y }));
			Assert.Equal(2.5f, move.Speed);

			// Both flags are set to true, so each is checked with a value other than its default.
			var drop = RoundTrip(new RequestDropMessage { ObjectId = 7, DropLocation = V(1, 0, -1), DropObject = 9, LocationSpecified = true, WasDroppedInto = true });
			Assert.Equal((7ul, 9ul), (drop.ObjectId, drop.DropObject));
			Assert.Equal(V(1, 0, -1), drop.DropLocation);
			Assert.True(drop.LocationSpecified && drop.WasDroppedInto);

			var response = RoundTrip(new DynamicWindowResponseMessage
			{
				TargetId = 5,
				WindowId = "w",
				ResultString = "ok",
				TextFields = new[] { new DynamicWindowField { FieldId = "name", FieldValue = "Ann" }, new DynamicWindowField { FieldId = "age", FieldValue = "30" } }
			});
			Assert.Equal((5ul, "w", "ok"), (response.TargetId, response.WindowId, response.ResultString));
			// Each field is flattened as id then value, so a swapped pair or a reordered field
			// fails.
			Assert.Equal(new[] { "name", "Ann", "age", "30" }, response.TextFields.SelectMany(f => new[] { f.FieldId, f.FieldValue }));
		}

		[Fact]
		public void StoreAndAntiCheatMessagesKeepTheirPayload()
		{
			// CurrencyType is compared below as a byte, which is why the expected tuple casts 2.
			var purchase = RoundTrip(new InGameStorePurchaseItemMessage { UUID = "u-1", ItemId = "hat", CurrencyType = 2 });
			Assert.Equal(("u-1", "hat", (byte)2), (purchase.UUID, purchase.ItemId, purchase.CurrencyType));
			var reply = RoundTrip(new InGameStorePurchaseItemResponseMessage { UUID = "u-1", JSONResponse = "{\"ok\":true}" });
			Assert.Equal(("u-1", "{\"ok\":true}"), (reply.UUID, reply.JSONResponse));

			// The payload includes 0 and 255, the lowest and highest byte values, and Assert.Equal
			// compares the arrays element by element.
			var bytes = new byte[] { 1, 2, 0, 255 };
			// MessageLength is set on its own and expected back as given; here it matches the
			// array length of 4.
			var eac = RoundTrip(new EACMessage { Message = bytes, MessageLength = 4 });
			Assert.Equal(bytes, eac.Message);
			Assert.Equal(4, eac.MessageLength);
			// The server-side anti-cheat message is checked with the same bytes and length.
			var serverEac = RoundTrip(new ServerEACMessage { Message = bytes, MessageLength = 4 });
			Assert.Equal(bytes, serverEac.Message);
			Assert.Equal(4, serverEac.MessageLength);
		}

		[Fact]
		public void ObjectUpdateCarriesEveryComponent()
		{
			// One update carries seven component subtypes in a fixed order; Single fails unless
			// exactly one update comes back.
			var data = RoundTrip(new ObjectUpdateMessage
			{
				ObjectUpdates = new[]
				{
					new ObjectUpdateData
					{
						// The attached user is a nested object, checked through its name and local
						// flag.
						AttachedUser = new GameUser { CharName = "Ann", IsLocal = true },
						ObjectId = 42,
						ObjectUpdateType = ObjectUpdateData.UpdateType.Updated,
						ComponentEntities = new ComponentEntity[]
						{
							new BaseEntity { ClientId = 1, Name = "Ann", Hue = 2, IsCloaked = true, Scale = V(1, 1, 2), CustomAssetBundle = "b", Color = 3 },
							new MobileEntity { MoveSpeedFeetPerSecond = 6, MaxMoveSpeedModifier = 2, MobileType = "Player" },
							new WorldPositionEntity { WorldPos = V(10, 0, 20), Rotation = V(0, 90, 0), ContainerId = 8, IsEquipped = true },
							new CollisionEntity { CollisionBounds = new[] { new Rect3 { Min = V(-1, 0, -1), Max = V(1, 2, 1) } } },
							new SharedPropertyEntity
							{
								ObjectProperties = new SharedObjectProperty[]
								{
									new SharedObjectPropertyString { Name = "Title", Value = "Sir" },
									new SharedObjectPropertyInt { Name = "Level", Value = 5 },
									new SharedObjectPropertyDouble { Name = "Weight", Value = 1.5 },
									new SharedObjectPropertyBool { Name = "Pvp", Value = true }
								}
							},
							new MobilePositionEntity { StartPos = V(1, 0, 1), Path = new[] { V(2, 0, 2), V(3, 0, 3) }, Rotation = 45, ForcePlayer = true, WasBlocked = true, MoveSpeedModifier = 0.5f, WorldContainerId = 4 },
							new ObjectStatsEntity { StatEntries = new[] { new StatEntry { Name = "Str", CurValue = 10 }, new RegeneratingStatEntry { Name = "Health", CurValue = 50, MaxValue = 100, RegenRate = 2 } } }
						}
					}
				}
			}).ObjectUpdates.Single();

			Assert.Equal(("Ann", true), (data.AttachedUser.CharName, data.AttachedUser.IsLocal));
			Assert.Equal((42ul, ObjectUpdateData.UpdateType.Updated), (data.ObjectId, data.ObjectUpdateType));
			var c = data.ComponentEntities;
			// All seven components must come back, so a component that was dropped in decoding
			// shows up here.
			Assert.Equal(7, c.Length);

			var b = Assert.IsType<BaseEntity>(c[0]);
			// Each component is read by position and exact type, then all its fields are compared
			// in one tuple.
			Assert.Equal((1u, "Ann", 2u, true, V(1, 1, 2), "b", 3u), (b.ClientId, b.Name, b.Hue, b.IsCloaked, b.Scale, b.CustomAssetBundle, b.Color));
			var m = Assert.IsType<MobileEntity>(c[1]);
			Assert.Equal((6f, 2f, "Player"), (m.MoveSpeedFeetPerSecond, m.MaxMoveSpeedModifier, m.MobileType));
			var w = Assert.IsType<WorldPositionEntity>(c[2]);
			Assert.Equal((V(10, 0, 20), V(0, 90, 0), 8ul, true), (w.WorldPos, w.Rotation, w.ContainerId, w.IsEquipped));
			// The outer IsType picks the collision component and the inner Single requires exactly
			// one bounding box.
			var bounds = Assert.Single(Assert.IsType<CollisionEntity>(c[3]).CollisionBounds);
			Assert.Equal((V(-1, 0, -1), V(1, 2, 1)), (bounds.Min, bounds.Max));

			var props = Assert.IsType<SharedPropertyEntity>(c[4]).ObjectProperties;
			// The names in order show the property list keeps its sequence; each value is then
			// read through its own typed subclass.
			Assert.Equal(new[] { "Title", "Level", "Weight", "Pvp" }, props.Select(p => p.Name));
			Assert.Equal("Sir", Assert.IsType<SharedObjectPropertyString>(props[0]).Value);
			Assert.Equal(5, Assert.IsType<SharedObjectPropertyInt>(props[1]).Value);
			Assert.Equal(1.5, Assert.IsType<SharedObjectPropertyDouble>(props[2]).Value);
			Assert.True(Assert.IsType<SharedObjectPropertyBool>(props[3]).Value);

			var p = Assert.IsType<MobilePositionEntity>(c[5]);
			Assert.Equal((V(1, 0, 1), 45f, true, true, 0.5f, 4ul), (p.StartPos, p.Rotation, p.ForcePlayer, p.WasBlocked, p.MoveSpeedModifier, p.WorldContainerId));
			// The path is compared point by point, in order.
			Assert.Equal(new[] { V(2, 0, 2), V(3, 0, 3) }, p.Path);

			var stats = Assert.IsType<ObjectStatsEntity>(c[6]).StatEntries;
			// The plain stat entry must stay a StatEntry and not come back as the regenerating
			// subclass, while the next entry must keep its subclass fields.
			Assert.Equal(typeof(StatEntry), stats[0].GetType());
			Assert.Equal(("Str", 10f), (stats[0].Name, stats[0].CurValue));
			var regen = Assert.IsType<RegeneratingStatEntry>(stats[1]);
			Assert.Equal(("Health", 50f, 100f, 2f), (regen.Name, regen.CurValue, regen.MaxValue, regen.RegenRate));

			// Permanent object state travels in its own message as a list of updates.
			var state = RoundTrip(new PermanentObjectStateUpdateMessage { PermanentObjectStateUpdates = new[] { new PermanentObjectStateUpdateData { PermanentId = 77, StateIndex = 3 } } });
			var update = Assert.Single(state.PermanentObjectStateUpdates);
			// StateIndex is compared as a byte.
			Assert.Equal((77u, (byte)3), (update.PermanentId, update.StateIndex));
		}

		[Fact]
		public void ObjectEventsKeepOrderAndSubtype()
		{
			// Six event subtypes go in one array, and the assertions read them back by index, so
			// both order and subtype are checked.
			var events = RoundTrip(new ObjectEventMessage
			{
				ObjectEvents = new ObjectEventData[]
				{
					new ObjectEventAnimationData { ObjectId = 1, AnimationName = "wave" },
					new ObjectEventEffectData { EffectName = "fire", SourceObjectId = 2, SourceLocation = V(1, 2, 3), EffectArgs = "big", TargetObjectId = 3, VelocityUnitsPerSecond = 4, DurationSecs = 5, DestroyDelaySecs = 6, FlightSound = "whoosh" },
					new ObjectEventStopEffectData { EffectName = "fire", SourceObjectId = 2, SourceLocation = V(4, 5, 6), DestroyDelay = 1.5f },
					new ObjectEventSoundData { ObjectId = 4, SoundName = "bell", SoundParameter = new[] { new ObjectEventSoundParameter { ParameterName = "pitch", ParameterValue = 0.5f } }, PrependAudioId = true, DurationSecs = 2, IsUpdate = true },
					new ObjectEventStopSoundData { ObjectId = 4, SoundName = "bell", PrependAudioId = true, FadeDelay = 0.25f },
					new ObjectEventMusicData { MusicName = "theme", StartTime = 10, Volume = 0.8f }
				}
			}).ObjectEvents;

			// Six events must come back, so none may be dropped or merged.
			Assert.Equal(6, events.Length);
			var animation = Assert.IsType<ObjectEventAnimationData>(events[0]);
			Assert.Equal((1ul, "wave"), (animation.ObjectId, animation.AnimationName));
			var effect = Assert.IsType<ObjectEventEffectData>(events[1]);
			Assert.Equal(("fire", 2ul, V(1, 2, 3), "big", 3ul, "whoosh"), (effect.EffectName, effect.SourceObjectId, effect.SourceLocation, effect.EffectArgs, effect.TargetObjectId, effect.FlightSound));
			// The effect's three float timings are checked apart from its other six fields.
			Assert.Equal((4f, 5f, 6f), (effect.VelocityUnitsPerSecond, effect.DurationSecs, effect.DestroyDelaySecs));
			var stopEffect = Assert.IsType<ObjectEventStopEffectData>(events[2]);
			Assert.Equal(("fire", 2ul, V(4, 5, 6), 1.5f), (stopEffect.EffectName, stopEffect.SourceObjectId, stopEffect.SourceLocation, stopEffect.DestroyDelay));
			var sound = Assert.IsType<ObjectEventSoundData>(events[3]);
			Assert.Equal((4ul, "bell", true, 2f, true), (sound.ObjectId, sound.SoundName, sound.PrependAudioId, sound.DurationSecs, sound.IsUpdate));
			// The sound carries one named parameter, which Single unwraps.
			var parameter = Assert.Single(sound.SoundParameter);
			Assert.Equal(("pitch", 0.5f), (parameter.ParameterName, parameter.ParameterValue));
			var stopSound = Assert.IsType<ObjectEventStopSoundData>(events[4]);
			Assert.Equal((4ul, "bell", true, 0.25f), (stopSound.ObjectId, stopSound.SoundName, stopSound.PrependAudioId, stopSound.FadeDelay));
			var music = Assert.IsType<ObjectEventMusicData>(events[5]);
			Assert.Equal(("theme", 10f, 0.8f), (music.MusicName, music.StartTime, music.Volume));
		}

		[Fact]
		public void ChatAndSystemTextReachTheClient()
		{
			// ChatLine is the RegionToClient ChatMessage, named through the alias among the
			// usings.
			var lines = RoundTrip(new IncomingChatMessage
			{
				ChatMessages = new[]
				{
					new ChatLine { SpeakerObjectId = ulong.MaxValue, CharacterName = "Ann", Message = "hi", Type = "say" },
					new ChatLine { SpeakerObjectId = 2, CharacterName = "Bob", Message = "yo", Type = "yell" }
				}
			}).ChatMessages;
			// The first speaker id is ulong.MaxValue, so every bit of the id must survive; the
			// rule tests show this id is written as a fixed eight-byte field.
			Assert.Equal(new[] { ulong.MaxValue, 2ul }, lines.Select(l => l.SpeakerObjectId));
			// Three strings per line in order, name, message and type, so the two lines must keep
			// both their order and their fields.
			Assert.Equal(new[] { "Ann", "hi", "say", "Bob", "yo", "yell" }, lines.SelectMany(l => new[] { l.CharacterName, l.Message, l.Type }));

			// A system message carries only a text and a type.
			var system = RoundTrip(new SystemMessage { Message = "Server restarts soon", Type = "info" });
			Assert.Equal(("Server restarts soon", "info"), (system.Message, system.Type));
		}

		[Fact]
		public void WindowsAndMenusReadBackThroughTheirNesting()
		{
			// The window nests elements three ways: a subwindow holding a button, a scroll window
			// whose scroll element holds a label, and a map element with icons and submaps.
			var open = RoundTrip(new OpenDynamicWindowMessage
			{
				TargetId = 9,
				WindowId = "bag",
				WindowFormat = new DynamicWindowFormat
				{
					WindowId = "bag", Title = "Bag", Width = 300, Height = 200, StartX = 10, StartY = 20, WindowType = "Gump", WindowAnchor = "Top", ForceDepth = 5,
					WindowElements = new WindowElementFormat[]
					{
						new SubwindowFormat { X = 1, Elements = new WindowElementFormat[] { new ButtonFormat { ReturnId = "ok", Text = "OK", CloseOnClick = true } } },
						new ScrollWindowFormat { ElementHeight = 30, ScrollElements = new[] { new ScrollElementFormat { Elements = new WindowElementFormat[] { new LabelFormat { Text = "row 1" } } } } },
						new MapElementFormat { MapName = "world", ShowPlayer = true, MapIcons = new[] { new MapIconFormat { Id = "i1", SpriteName = "town", IconLocation = new Vec2 { X = 3, Y = 4 }, Tooltip = "Town", Width = 16, Height = 8 } }, SubMaps = new[] { "cave" } }
					}
				}
			});
			Assert.Equal((9ul, "bag"), (open.TargetId, open.WindowId));
			var format = open.WindowFormat;
			// Size and start position are compared as doubles.
			Assert.Equal(("bag", "Bag", 300.0, 200.0, 10.0, 20.0), (format.WindowId, format.Title, format.Width, format.Height, format.StartX, format.StartY));
			Assert.Equal(("Gump", "Top", 5), (format.WindowType, format.WindowAnchor, format.ForceDepth));

			var sub = Assert.IsType<SubwindowFormat>(format.WindowElements[0]);
			Assert.Equal(1.0, sub.X);
			var button = Assert.IsType<ButtonFormat>(Assert.Single(sub.Elements));
			Assert.Equal(("ok", "OK", true), (button.ReturnId, button.Text, button.CloseOnClick));
			var scroll = Assert.IsType<ScrollWindowFormat>(format.WindowElements[1]);
			Assert.Equal(30.0, scroll.ElementHeight);
			// Two Singles require exactly one scroll element holding exactly one element, which
			// must be a LabelFormat with the given text.
			Assert.Equal("row 1", Assert.IsType<LabelFormat>(Assert.Single(Assert.Single(scroll.ScrollElements).Elements)).Text);
			var map = Assert.IsType<MapElementFormat>(format.WindowElements[2]);
			Assert.Equal(("world", true, "cave"), (map.MapName, map.ShowPlayer, Assert.Single(map.SubMaps)));
			var icon = Assert.Single(map.MapIcons);
			// The icon location is a Vec2, checked through its X and Y.
			Assert.Equal(("i1", "town", 3f, 4f, "Town", 16.0, 8.0), (icon.Id, icon.SpriteName, icon.IconLocation.X, icon.IconLocation.Y, icon.Tooltip, icon.Width, icon.Height));

			var html = RoundTrip(new OpenHtmlWindowMessage { WindowId = "h", ObjectId = 12, StartUrl = "page.html", Width = 640, Height = 480, StartX = 1, StartY = 2, WindowAnchor = "Center" });
			Assert.Equal(("h", 12.0, "page.html", 640.0, 480.0, 1.0, 2.0, "Center"), (html.WindowId, html.ObjectId, html.StartUrl, html.Width, html.Height, html.StartX, html.StartY, html.WindowAnchor));

			// MenuItems are compared as an ordered array.
			var menu = RoundTrip(new OpenCustomContextMenuMessage { ResponseObj = 3, ResponseId = "r", Title = "Do", MenuItems = new[] { "Use", "Drop" } });
			Assert.Equal((3ul, "r", "Do"), (menu.ResponseObj, menu.ResponseId, menu.Title));
			Assert.Equal(new[] { "Use", "Drop" }, menu.MenuItems);

			// The target request takes the Loc value of its nested TargetType enum and carries a
			// preview with rotation and scale.
			var target = RoundTrip(new RequestClientTargetMessage { RequestType = RequestClientTargetMessage.TargetType.Loc, PreviewId = 4, PreviewCustomAssetBundle = "p", rot = V(0, 1, 0), scale = V(2, 2, 2) });
			Assert.Equal((RequestClientTargetMessage.TargetType.Loc, 4u, "p", V(0, 1, 0), V(2, 2, 2)), (target.RequestType, target.PreviewId, target.PreviewCustomAssetBundle, target.rot, target.scale));
		}

		[Fact]
		public void ClientEntersTheWorldWithACharacter()
		{
			// The world state lists two mod bundles of different bundle types.
			var world = RoundTrip(new WorldStateMessage
			{
				WorldName = "W", SubregionName = "S", AccessLevel = "Mortal", LoadingImage = "img", LoadingText = "wait", EditMode = true,
				ModBundleData = new[]
				{
					new ModBundleData { ModBundleName = "scene", ModBundleType = ModBundleData.BundleType.Scene, ModBundleLocation = "a" },
					new ModBundleData { ModBundleName = "objects", ModBundleType = ModBundleData.BundleType.ClientObjects, ModBundleLocation = "b" }
				}
			});
			Assert.Equal(new[] { "W", "S", "Mortal", "img", "wait" }, new[] { world.WorldName, world.SubregionName, world.AccessLevel, world.LoadingImage, world.LoadingText });
			Assert.True(world.EditMode);
			// Names and locations are flattened in order, so the two bundles must keep their
			// sequence.
			Assert.Equal(new[] { "scene", "a", "objects", "b" }, world.ModBundleData.SelectMany(d => new[] { d.ModBundleName, d.ModBundleLocation }));
			// Only the second bundle's type is checked, the one that differs from Scene.
			Assert.Equal(ModBundleData.BundleType.ClientObjects, world.ModBundleData[1].ModBundleType);

			var list = RoundTrip(new CharacterListMessage
			{
				AvailableImmortalType = "God", AllowedCharacterSlots = 4, LockedCharacterSlots = 1,
				StartingTemplates = new[] { new PlayerTemplateEntry { TemplateId = "t1", DisplayName = "Warrior" } },
				Characters = new[]
				{
					new CharacterListEntry
					{
						CharacterName = "Ann", ImmortalType = "None",
						HeaderData = new CharListHeaderData { HeaderObjects = new[] { new CharListObjectData { ClientId = 5, Hue = 6, Scale = V(1, 2, 1), Variation = "v", Color = 7 } } }
					}
				}
			});
			// The slot counts come back as bytes: 4 allowed and 1 locked.
			Assert.Equal(("God", (byte)4, (byte)1), (list.AvailableImmortalType, list.AllowedCharacterSlots, list.LockedCharacterSlots));
			var template = Assert.Single(list.StartingTemplates);
			Assert.Equal(("t1", "Warrior"), (template.TemplateId, template.DisplayName));
			var character = Assert.Single(list.Characters);
			Assert.Equal(("Ann", "None"), (character.CharacterName, character.ImmortalType));
			// Header objects sit two levels down, under the character's header data, and Single
			// requires exactly one.
			var header = Assert.Single(character.HeaderData.HeaderObjects);
			Assert.Equal((5u, 6u, V(1, 2, 1), "v", 7u), (header.ClientId, header.Hue, header.Scale, header.Variation, header.Color));

			// A transfer carries the new server and region addresses together with the world name.
			var transfer = RoundTrip(new TransferRegionMessage { ServerAddress = "host:1", RegionAddress = "r2", WorldName = "W" });
			Assert.Equal(("host:1", "r2", "W"), (transfer.ServerAddress, transfer.RegionAddress, transfer.WorldName));
		}

		[Fact]
		public void ScriptMessagesCarryTypedValues()
		{
			// Create wraps values of known static type, here placed inside a list, an array and a
			// dictionary keyed by wrapped values.
			var list = new List<ClientMessageData> { ClientMessageData.Create(1), ClientMessageData.Create("two") };
			var array = new ClientMessageData[] { ClientMessageData.Create(3.5) };
			var dictionary = new Dictionary<ClientMessageData, ClientMessageData> { { ClientMessageData.Create("key"), ClientMessageData.Create(true) } };
			// CreateDynamic wraps by the runtime type of its argument, covering an int, a string
			// and a Vec3; the last three entries wrap the collections with Create.
			var values = new[] { ClientMessageData.CreateDynamic(7), ClientMessageData.CreateDynamic("text"), ClientMessageData.CreateDynamic(V(1, 2, 3)), ClientMessageData.Create(list), ClientMessageData.Create(array), ClientMessageData.Create(dictionary) };

			// Each value goes into its own script message named m followed by its index, m0 to m5.
			var messages = RoundTrip(new IncomingScriptClientMessage { ClientMessages = values.Select((v, i) => new ScriptClientMessage { ClientMessageName = "m" + i, MessageData = v }).ToArray() }).ClientMessages;

			Assert.Equal(new[] { "m0", "m1", "m2", "m3", "m4", "m5" }, messages.Select(m => m.ClientMessageName));
			var data = messages.Select(m => m.MessageData).ToArray();
			// Each value must come back as the generic wrapper of its own type; IsType fails on
			// any other type argument.
			Assert.Equal(7, Assert.IsType<ClientMessageData<int>>(data[0]).Value);
			Assert.Equal("text", Assert.IsType<ClientMessageData<string>>(data[1]).Value);
			Assert.Equal(V(1, 2, 3), Assert.IsType<ClientMessageData<Vec3>>(data[2]).Value);
			// The list items are compared through UntypedValue, which must give the boxed 1 and
			// "two" in order.
			Assert.Equal(new object[] { 1, "two" }, Assert.IsType<ClientMessageData<List<ClientMessageData>>>(data[3]).Value.Select(d => d.UntypedValue));
			// The array holds one wrapper, which must come back as a double wrapper holding 3.5.
			Assert.Equal(3.5, Assert.IsType<ClientMessageData<double>>(Assert.Single(Assert.IsType<ClientMessageData<ClientMessageData[]>>(data[4]).Value)).Value);
			// The dictionary must come back with a single pair: a string key "key" mapped to a
			// bool true.
			var pair = Assert.Single(Assert.IsType<ClientMessageData<Dictionary<ClientMessageData, ClientMessageData>>>(data[5]).Value);
			Assert.Equal(("key", true), (Assert.IsType<ClientMessageData<string>>(pair.Key).Value, Assert.IsType<ClientMessageData<bool>>(pair.Value).Value));
		}
	}
}
