/*
 * Empty base type for command payloads. The KnownType entries let a data-contract serializer
 * handle the three listed subclasses through this type.
 */
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.ClientCommands
{
    [KnownType(typeof (OnNewPackageCommand))]
    [KnownType(typeof (SignPackageCommand))]
    [KnownType(typeof(SignPackageByHashCommand))]
    [DataContract]
    public class SerializableClientCommand
    {
    }
}
