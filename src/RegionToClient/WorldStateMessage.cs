/*
 * Client message describing the world to load: its name, subregion, access level, optional loading
 * image and text, and an edit mode flag. It also lists the mod bundles, each given by name, type
 * and location.
 */
namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class ModBundleData
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public string ModBundleName;

		[ProtoBuf.ProtoMember(2, IsRequired = true)]
		public BundleType ModBundleType;

        [ProtoBuf.ProtoMember(3, IsRequired = true)]
        public string ModBundleLocation;

        /// <summary>
        /// Sent as 0 or 1, so these numbers must not change unless both ends agree.
        /// </summary>
        public enum BundleType
        {
            Scene = 0,
            ClientObjects = 1
        }
    }

    [ProtoBuf.ProtoContract()]
    public class WorldStateMessage
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public string WorldName;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public ModBundleData[] ModBundleData;

        [ProtoBuf.ProtoMember(3, IsRequired = true)]
        public string SubregionName;

        [ProtoBuf.ProtoMember(4, IsRequired=true)]
        public string AccessLevel;

        [ProtoBuf.ProtoMember(5, IsRequired=false)]
        public string LoadingImage;

        [ProtoBuf.ProtoMember(6, IsRequired=false)]
        public string LoadingText;

        /// <summary>
        /// Not required, so false is omitted and reads back as false.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
        public bool EditMode;

        public static string MessageName
        {
            get { return "Client.WorldState"; }
        }
    }
}
