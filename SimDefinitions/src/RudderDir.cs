/*
 * Byte-backed rudder direction options: NA is 0, and OPT1 to OPT3 are 1 to 3.
 */
namespace SimDefinitions
{
    public enum RudderDir : byte
    {
        NA,
        OPT1,
        OPT2,
        OPT3
    }
}
