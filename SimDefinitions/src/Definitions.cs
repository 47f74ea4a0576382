/*
 * Data structure identifiers stored as an int: GenDataStruct is 0, and the rest follow in order
 * from 1 to 7.
 */
namespace SimDefinitions {
    public enum DEFINITIONS : int
    {
        GenDataStruct = 0,

        PlaneDataStruct,
        MCP_DataStruct,
        MIP_DataStruct,
        FOH_DataStruct,
        AOH_DataStruct,
        PED_DataStruct,

        ThrottleDataStruct
    }
}
