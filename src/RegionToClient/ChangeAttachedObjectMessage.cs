/*
 * Client messages that close a dynamic window by its id and change the attached object to a target
 * id. Each has a static MessageName outside the payload.
 */
using System;

namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class CloseDynamicWindowMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public string WindowId;

        public static string MessageName
        {
            get { return "Client.CloseDynamicWindow"; }
        }
    }
    
    [ProtoBuf.ProtoContract()]
    public class ChangeAttachedObjectMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired=true)]
        public UInt64 TargetId;

        public static string MessageName
        {
            get { return "Client.ChangeAttachedObject"; }
        }
    }
}
