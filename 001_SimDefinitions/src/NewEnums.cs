/*
 * Three byte enums, each counted from 0, name a connector's position (CONN1 or CONN2), its broad
 * family and its exact part type.
 */
namespace SimDefinitions
{
    public enum ConnLoc : byte
    {
        CONN1,
        CONN2
    }
    public enum ConnSubtype : byte
    {
        NA,
        IDC,
        XH
    }
    public enum ConnType : byte
    {
        NA,
        IDC10,
        IDC20,
        IDC40,
        ScrewTer2,
        ScrewTer3,
        Molex2,
        XH_2P,
        MalePinHeader2x1,
        MalePinHeader3x1
    }
}
