/*
 * Component entity with a mobile's move speed, maximum speed modifier and type.
 */
namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class MobileEntity : ComponentEntity
    {
        /// <summary>
        /// The initializer matches DefaultValue(4f): a speed of 4 is left out when sent, and the
        /// initializer supplies 4 again when it is read.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        [System.ComponentModel.DefaultValue(4f)]
        public float MoveSpeedFeetPerSecond = 4f;

        [ProtoBuf.ProtoMember(2)]
        [System.ComponentModel.DefaultValue(1f)]
        public float MaxMoveSpeedModifier = 1;

        [ProtoBuf.ProtoMember(3)]
        public string MobileType;
    }
}
