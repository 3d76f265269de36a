/*
 * Client message batching state changes for permanent objects, each naming a 32-bit permanent id
 * and a state index.
 */
using System;

namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class PermanentObjectStateUpdateData
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public UInt32 PermanentId;

        /// <summary>
        /// A byte, so the index ranges from 0 to 255.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public byte StateIndex;
    }

    [ProtoBuf.ProtoContract()]
    public class PermanentObjectStateUpdateMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public PermanentObjectStateUpdateData[] PermanentObjectStateUpdates;

        public static string MessageName
        {
            get { return "Client.PermanentObjectStateUpdate"; }
        }
    }
}
