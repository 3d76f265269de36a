/*
 * Component entity describing a mobile's movement from a start position along a path of points. It
 * also carries rotation, speed modifier, movement type, frozen state and the id of its world
 * container.
 */
using CoreUtil;
using CoreUtil.ShardEngineMath;
using CoreUtil.ShardShared;

namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class MobilePositionEntity : ComponentEntity
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public Vec3 StartPos;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public Vec3[] Path;

        [ProtoBuf.ProtoMember(3)]
        public float Rotation;

        [ProtoBuf.ProtoMember(4)]
        public bool ForcePlayer;		// If this is true it means that a mobile is being forced by the server for knockback, root, etc.

        [ProtoBuf.ProtoMember(5)]
        public bool WasBlocked;

        /// <summary>
        /// DefaultValue matches the initializer, so a modifier of 1.0 is not sent and reads back as
        /// 1.0.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        [System.ComponentModel.DefaultValue(1.0f)]
        public float MoveSpeedModifier = 1.0f;

        [ProtoBuf.ProtoMember(7)]
        public MobileMovementType MovementType;

        [ProtoBuf.ProtoMember(8)]
        public MobileFrozenState FrozenState = MobileFrozenState.None;

        [ProtoBuf.ProtoMember(9)]
        public ulong WorldContainerId;
    }
}
