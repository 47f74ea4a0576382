/*
 * Byte-backed codes for a pot's kind, with NoData as the zero value.
 */
namespace SimDefinitions
{
    public enum PotType : byte
    {
        NoData,
        Rotary,
        Lineal
    }
}
