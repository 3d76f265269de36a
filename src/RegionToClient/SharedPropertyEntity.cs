/*
 * Component entity that carries an optional array of shared object properties.
 */
namespace ShardsMessages.RegionToClient
{
    [ProtoBuf.ProtoContract()]
    public class SharedPropertyEntity : ComponentEntity
    {
        [ProtoBuf.ProtoMember(1)]
        public SharedObjectProperty[] ObjectProperties;
    }
}
