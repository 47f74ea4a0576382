/*
 * Connector kinds stored as a byte; NA is 0, so an unset ConnType reads as NA.
 */
namespace SimDefinitions {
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
        MalePinHeader3x1,
    }
}
