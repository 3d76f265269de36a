/*
 * Client messages that open an HTML window at a start URL with a size and position, close it, or
 * run JavaScript in it. All three identify the window by WindowId.
 */
namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class OpenHtmlWindowMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public string WindowId;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public double ObjectId;

        [ProtoBuf.ProtoMember(3, IsRequired = true)]
        public string StartUrl;

        /// <summary>
        /// Width, Height, StartX and StartY are required, so a 0 value is still sent rather than
        /// omitted.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true)]
        public double Width;

        [ProtoBuf.ProtoMember(5, IsRequired = true)]
        public double Height;

        [ProtoBuf.ProtoMember(6, IsRequired = true)]
        public double StartX;

        [ProtoBuf.ProtoMember(7, IsRequired = true)]
        public double StartY;

        /// <summary>
        /// Optional, so a null anchor is not sent at all.
        /// </summary>
        [ProtoBuf.ProtoMember(8, IsRequired = false)]
        public string WindowAnchor;

        public static string MessageName
        {
            get { return "Client.OpenHtmlWindow"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class CloseHtmlWindowMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public string WindowId;

        public static string MessageName
        {
            get { return "Client.CloseHtmlWindow"; }
        }
    }

    [ProtoBuf.ProtoContract()]
    public class ExecuteJavascriptMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public string WindowId;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public string Javascript;

        public static string MessageName
        {
            get { return "Client.ExecuteJavascript"; }
        }
    }
}
