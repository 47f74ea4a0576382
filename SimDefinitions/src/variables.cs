/*
 * Byte-backed enums classifying a module by line, location, model and type, each reserving 0 as
 * NA.
 */
namespace SimDefinitions
{
    public enum ModLine : byte
    {
        NA = 0,

        ALPHA = 1,
        BRAVO = 2,
        CHARLIE = 3,
        DELTA = 4,
        ECHO = 5,
        CUSTOM = 6
    };

    public enum ModLoc : byte
    {
        NA = 0,

        CAP = 1,
        FO = 2,
        L = 3,
        R = 4,
        D = 5
    };

    public enum ModModel : byte
    {
        NA = 0,
        SINGLE = 1,
        DUAL = 2
    };

    /// <summary>
    /// Values are not contiguous: codes such as 1 to 3, 5 or 8 have no name, yet still cast to
    /// ModType without error.
    /// </summary>
    public enum ModType : byte
    {
        NA = 0,

        Gauge = 4,
        Component = 7,
        IDC = 9,
        Ethernet = 10,
        SimCard = 11,
        ArsiCard = 21,
        I2C = 22,
        Expansion = 23,
        Shield = 24
    };
}
