/*
 * Pins down wire rules of the messages beyond plain round trips: which values a field reads back
 * as when it is sent as zero or left off, which ids use a fixed eight-byte encoding, which zero
 * values are still written, and which values the script data wrapper accepts or refuses.
 */
using System;
using Xunit;
using CoreUtil.ShardShared;
using ShardsMessages.LoginToTools;
using ShardsMessages.RegionToClient;
using static ShardsMessages.Tests.Wire;

namespace ShardsMessages.Tests
{
	public class RuleTests
	{
		[Fact]
		public void DefaultsLeftOffTheWireReadAsTheInitializers()
		{
			// A zero speed, as for a rooted mobile, is sent and not read back as the initializer.
			var mobile = RoundTrip(new MobileEntity { MoveSpeedFeetPerSecond = 0, MaxMoveSpeedModifier = 0 });
			Assert.Equal((0f, 0f), (mobile.MoveSpeedFeetPerSecond, mobile.MaxMoveSpeedModifier));
			// A MoveSpeedModifier of 0 reads back as 0, and FrozenState, never set, reads back as
			// None.
			var position = RoundTrip(new MobilePositionEntity { Path = new CoreUtil.ShardEngineMath.Vec3[0], MoveSpeedModifier = 0 });
			Assert.Equal((0f, MobileFrozenState.None), (position.MoveSpeedModifier, position.FrozenState));
			// Left unset, MoveSpeedModifier reads back as 1.
			Assert.Equal(1f, RoundTrip(new MobilePositionEntity { Path = new CoreUtil.ShardEngineMath.Vec3[0] }).MoveSpeedModifier);
			// These zero or null values are not kept: Opacity 0 reads back as 1.0, ForceDepth 0 as
			// -1, and a null button text as an empty string.
			Assert.Equal(1.0, RoundTrip(new ImageFormat { Opacity = 0 }).Opacity);
			Assert.Equal(-1, RoundTrip(new DynamicWindowFormat { ForceDepth = 0 }).ForceDepth);
			Assert.Equal("", RoundTrip(new ButtonFormat { Text = null }).Text);
		}

		[Fact]
		public void FixedSizeIdsTakeEightBytesWhereOthersUseAVarint()
		{
			// In protobuf, 0x09 tags field 1 with the fixed 64-bit wire type, followed by 5 in
			// eight little-endian bytes; 0x08 tags field 1 as a varint, so 5 there takes one byte.
			var fixedField = new byte[] { 0x09, 5, 0, 0, 0, 0, 0, 0, 0 };
			Assert.Equal(fixedField, Bytes(new ChatMessage { SpeakerObjectId = 5 }));
			Assert.Equal(fixedField, Bytes(new OpenContainerMessage { ContainerId = 5 }));
			Assert.Equal(fixedField, Bytes(new ContextMenuItemsMessage { ObjectId = 5 }));
			Assert.Equal(new byte[] { 0x08, 5 }, Bytes(new ClientToRegion.CloseContainerMessage { ContainerId = 5 }));
		}

		[Fact]
		public void RequiredFieldsAreWrittenAtTheirDefaultAndOptionalOnesAreNot()
		{
			// Success false is still written as field 1 with value 0 here, while the other
			// response writes nothing at all.
			Assert.Equal(new byte[] { 0x08, 0 }, Bytes(new BanUserResponse { Success = false }));
			Assert.Empty(Bytes(new AddItemFulfillmentForUserResponse { Success = false }));
		}

		[Fact]
		public void CreateDynamicPicksTheWrapperForEachTypeCode()
		{
			Assert.Equal(1, Assert.IsType<ClientMessageData<int>>(ClientMessageData.CreateDynamic(1)).Value);
			Assert.Equal(2ul, Assert.IsType<ClientMessageData<ulong>>(ClientMessageData.CreateDynamic(2ul)).Value);
			Assert.Equal(3f, Assert.IsType<ClientMessageData<float>>(ClientMessageData.CreateDynamic(3f)).Value);
			Assert.True(Assert.IsType<ClientMessageData<bool>>(ClientMessageData.CreateDynamic(true)).Value);
			Assert.Equal("s", Assert.IsType<ClientMessageData<string>>(ClientMessageData.CreateDynamic("s")).Value);
			Assert.Equal(4.0, Assert.IsType<ClientMessageData<double>>(ClientMessageData.CreateDynamic(4.0)).Value);
		}

		[Fact]
		public void ClientMessageDataRefusesWhatItCannotCarry()
		{
			// A long is wrapped without complaint, but serializing a script message that holds it
			// throws InvalidOperationException.
			var unregistered = Assert.IsType<ClientMessageData<long>>(ClientMessageData.CreateDynamic(5L));
			Assert.Equal(5L, unregistered.Value);
			var script = new ScriptClientMessage { ClientMessageName = "n", MessageData = unregistered };
			Assert.Throws<InvalidOperationException>(() => Bytes(script));
			Assert.Throws<NullReferenceException>(() => ClientMessageData.CreateDynamic(null));
			// Giving a boxed int to a double wrapper through UntypedValue is expected to throw
			// InvalidCastException.
			Assert.Throws<InvalidCastException>(() => new ClientMessageData<double>().UntypedValue = 1);
		}

		[Fact]
		public void DictEntryCannotBeSerialized()
		{
			// DictEntry is expected to throw InvalidOperationException when serialized on its own.
			Assert.Throws<InvalidOperationException>(() => Bytes(new DictEntry { Key = "k", Value = 1 }));
		}
	}
}
