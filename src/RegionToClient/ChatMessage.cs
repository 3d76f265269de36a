/*
 * Client messages for chat and system text. IncomingChatMessage batches ChatMessage entries, each
 * naming the speaker, the character, the text and its type. SystemMessage sends a single message
 * and type.
 */
using System;

namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class ChatMessage
    {
        /// <summary>
        /// Optional and sent as a fixed 8-byte value instead of a varint; an id of 0 is left out of
        /// the encoding.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public UInt64 SpeakerObjectId;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public string CharacterName;

        [ProtoBuf.ProtoMember(3, IsRequired = true)]
        public string Message;

        [ProtoBuf.ProtoMember(4, IsRequired = true)]
        public string Type;
    }

    [ProtoBuf.ProtoContract()]
    public class IncomingChatMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public ChatMessage[] ChatMessages;

        public static string MessageName
        {
            get { return "Client.IncomingChatMessage"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class SystemMessage
    {
        [ProtoBuf.ProtoMember(1)]
        public string Message;

        [ProtoBuf.ProtoMember(2)]
        public string Type;

        public static string MessageName
        {
            get { return "Client.SystemMessage"; }
        }
    }
}
