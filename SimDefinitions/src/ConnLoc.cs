/*
 * Two connector positions stored as a byte: CONN1 is 0 and CONN2 is 1.
 */
namespace SimDefinitions
{
    public enum ConnLoc : byte
    {
        CONN1,
        CONN2,
    }
}
