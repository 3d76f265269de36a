/*
 * Component entity that carries an optional array of 3D collision bounds.
 */
using CoreUtil;

namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class CollisionEntity : ComponentEntity
    {
        [ProtoBuf.ProtoMember(1)]
        public CoreUtil.ShardEngineMath.Rect3[] CollisionBounds;
    }
}
