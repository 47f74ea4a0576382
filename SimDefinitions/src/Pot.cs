/*
 * Byte-backed pot identifiers spaced two apart: P1 is 0, P2 is 2, P10 is 18.
 */
namespace SimDefinitions
{
    public enum Pot : byte
    {
        P1,
        P2 = 2,
        P3 = 4,
        P4 = 6,
        P5 = 8,
        P6 = 10,
        P7 = 12,
        P8 = 14,
        P9 = 16,
        P10 = 18
    }
}
