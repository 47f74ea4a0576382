/*
 * Connector subtypes stored as a byte; NA is 0, the default value.
 */
namespace SimDefinitions
{
    public enum ConnSubtype : byte
    {
        NA,
        IDC,
        XH,
    }
}
