/*
 * Client message that batches object events such as animations, effects, sounds and music into one
 * array. ObjectEventData is an empty base whose ProtoInclude tags 1 to 6 record which subclass
 * each entry is. This lets the array mix event kinds, with each entry decoding back to its own
 * type. Each subclass numbers its own fields from 1, because those fields sit in a nested message
 * under the include tag and do not clash with the base.
 */
using System;
using CoreUtil.ShardEngineMath;

namespace ShardsMessages.RegionToClient
{
    /// <summary>
    /// These tag numbers identify the subtypes on the wire, so changing or reusing one breaks
    /// decoding of existing data. Music is tag 5 and stop-sound is tag 6, even though they are
    /// declared in the other order below.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    [ProtoBuf.ProtoInclude(1, typeof(ObjectEventAnimationData))]
    [ProtoBuf.ProtoInclude(2, typeof(ObjectEventEffectData))]
	[ProtoBuf.ProtoInclude(3, typeof(ObjectEventStopEffectData))]
	[ProtoBuf.ProtoInclude(4, typeof(ObjectEventSoundData))]
	[ProtoBuf.ProtoInclude(5, typeof(ObjectEventMusicData))]
	[ProtoBuf.ProtoInclude(6, typeof(ObjectEventStopSoundData))]
    public class ObjectEventData
    {
    }

    [ProtoBuf.ProtoContract()]
    public class ObjectEventAnimationData : ObjectEventData
    {
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public UInt64 ObjectId;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public string AnimationName;
    }

    [ProtoBuf.ProtoContract()]
    public class ObjectEventEffectData : ObjectEventData
    {
        [ProtoBuf.ProtoMember(1, IsRequired = false)]
        public string EffectName;

        /// <summary>
        /// Left out of the encoding when 0, like the other optional numeric fields here.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false)]
        public ulong SourceObjectId;

        [ProtoBuf.ProtoMember(3, IsRequired = true)]
        public Vec3 SourceLocation;

        [ProtoBuf.ProtoMember(4, IsRequired = false)]
        public string EffectArgs;

        [ProtoBuf.ProtoMember(5, IsRequired = false)]
        public UInt64 TargetObjectId;

        /// <summary>
        /// A velocity of 0 is not sent and reads back as 0; the same holds for DurationSecs and
        /// DestroyDelaySecs.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = false)]
        public float VelocityUnitsPerSecond;

        [ProtoBuf.ProtoMember(7, IsRequired = false)]
        public float DurationSecs;

        [ProtoBuf.ProtoMember(8, IsRequired = false)]
        public float DestroyDelaySecs;

        [ProtoBuf.ProtoMember(9, IsRequired = false)]
        public string FlightSound;
    }

	[ProtoBuf.ProtoContract()]
	public class ObjectEventStopEffectData : ObjectEventData
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string EffectName;

		[ProtoBuf.ProtoMember(2, IsRequired = true)]
		public ulong SourceObjectId;

		[ProtoBuf.ProtoMember(3, IsRequired = true)]
		public Vec3 SourceLocation;

		[ProtoBuf.ProtoMember(4, IsRequired = true)]
		public float DestroyDelay;
	}

    [ProtoBuf.ProtoContract()]
    public class ObjectEventSoundData : ObjectEventData
    {
		[ProtoBuf.ProtoMember(1, IsRequired=true)]
		public ulong ObjectId;

        [ProtoBuf.ProtoMember(2, IsRequired = true)]
        public string SoundName;

		/// <summary>
		/// Optional list of named float values sent with the sound; when no parameters are sent the
		/// array stays null.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired=false)]
		public ObjectEventSoundParameter[] SoundParameter;

        [ProtoBuf.ProtoMember(4, IsRequired=false)]
        public bool PrependAudioId;

        [ProtoBuf.ProtoMember(5, IsRequired = false)]
        public float DurationSecs;

        [ProtoBuf.ProtoMember(6, IsRequired = false)]
        public bool IsUpdate;
    }

	[ProtoBuf.ProtoContract()]
	public class ObjectEventSoundParameter
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string ParameterName;

		[ProtoBuf.ProtoMember(2, IsRequired = true)]
		public float ParameterValue;
	}

	[ProtoBuf.ProtoContract()]
	public class ObjectEventStopSoundData : ObjectEventData
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public ulong ObjectId;

		[ProtoBuf.ProtoMember(2, IsRequired = true)]
		public string SoundName;

		[ProtoBuf.ProtoMember(3, IsRequired = false)]
		public bool PrependAudioId;

		[ProtoBuf.ProtoMember(4, IsRequired = false)]
		public float FadeDelay;
	} 

	[ProtoBuf.ProtoContract()]
	public class ObjectEventMusicData : ObjectEventData
	{
		[ProtoBuf.ProtoMember(1, IsRequired = true)]
		public string MusicName;

		[ProtoBuf.ProtoMember(2, IsRequired = true)]
		public float StartTime;

		[ProtoBuf.ProtoMember(3, IsRequired = true)]
		public float Volume;
	} 

    [ProtoBuf.ProtoContract()]
    public class ObjectEventMessage
    {
        /// <summary>
        /// Each entry is written with its subtype tag, so the receiver can tell, for example, an
        /// animation (tag 1) from a stop-sound (tag 6).
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true)]
        public ObjectEventData[] ObjectEvents;

        public static string MessageName
        {
            get { return "Client.ObjectEvent"; }
        }
    }
}
