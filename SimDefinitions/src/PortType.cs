/*
 * Byte-backed codes for a connection's port kind, with NA as zero.
 */
namespace SimDefinitions
{
    public enum PortType : byte
    {
        NA,
        Ethernet,
        USB
    }
}
