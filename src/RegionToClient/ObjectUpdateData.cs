/*
 * One object change: its id, whether it was created, destroyed or updated, plus an optional user
 * and component entities.
 */
using System;

namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class ObjectUpdateData
    {
        [ProtoBuf.ProtoMember(1)]
        public GameUser AttachedUser;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public UInt64 ObjectId;

        [ProtoBuf.ProtoMember(3, IsRequired = true)]
        public UpdateType ObjectUpdateType;

        [ProtoBuf.ProtoMember(4)]
        public ComponentEntity[] ComponentEntities;

        /// <summary>
        /// Sent as these integers, so renumbering them changes their meaning on the wire.
        /// </summary>
        public enum UpdateType
        {
            Created = 0,
            Destroyed = 1,
            Updated = 2
        }

    }
}
