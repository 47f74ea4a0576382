/*
 * Enumerates numeric IDs. The public enums cover data definitions, requests and events, data value
 * types and daughter-board positions. The internal request and definition IDs are visible only
 * inside this assembly. Apart from two explicit event numbers, each member's value is its position
 * in its list from 0.
 */
using System;

namespace SimDefinitions
{
    public enum DATA_REQUEST_ID
    {
        DATA_REQUEST,
    };
    public enum DataDefinition
    {
        GenDefinitions,
        PlaneDefinitions,
        MCP_Definitions,
        MIP_Definitions,
        FOH_Definitions,
        AOH_Definitions,
        PED_Definitions,
        ThrottleDefinitions,
        SeveralModsDefinitions
    };
    /// <summary>
    /// The first nine members line up by value with DataDefinition: GenRequest and GenDefinitions
    /// are both 0, through to SeveralModsRequest and SeveralModsDefinitions, both 8. Reordering
    /// either list breaks that match. The events continue from 9 up to EVENTID_TOGGLE_WING_LIGHTS
    /// at 20.
    /// </summary>
    public enum DataRequest
    {
        GenRequest,
        PlaneRequest,
        MCP_Request,
        MIP_Request,
        FOH_Request,
        AOH_Request,
        PED_Request,
        ThrottleRequest,
        SeveralModsRequest,
        EVENTID_SLEW_ON,
        EVENTID_AXIS_SLEW_HEADING_SET,
        EVENTID_AXIS_SLEW_ALT_SET,
        EVENTID_AXIS_SLEW_BANK_SET,
        EVENTID_AXIS_SLEW_PITCH_SET,
        EVENTID_AXIS_SLEW_AHEAD_SET,
        EVENTID_DEFINITION_AI_MOVE,
        EVENTID_SLEW_RESET,
        EVENTID_STROBES_ON,
        EVENTID_TOGGLE_BEACON_LIGHTS,
        EVENTID_TOGGLE_TAXI_LIGHTS,
        EVENTID_TOGGLE_WING_LIGHTS,
        /// <summary>
        /// Explicit values restart the numbering, placing these two at 100000 and 200000, clear of
        /// the 0 to 20 range above. A member added after them without a value would be 200001.
        /// </summary>
        EVENTID_SETAIAC = 100000,
        EVENTID_POSITIONREPORT_FOR_AIUPDATE = 200000,
    };
    internal enum DataRequestID
    {
        MIP,
        MCP,
        EFIS,
        FWDOVER,
        AFTOVER,
        PEDESTAL,
        Data,
        Control,
        Plane,
        Boeing,
        B737NG,
        PMDG_737NGX,
        Douglas,
        Extra300S,
        Truck,
        ReleaseAI_Aircraft,
        AirPath,
        UserAircraft,
        UserPath,
        UserPreditiction,
        AI_Plane,
        AI_Boat,
        Ai_Ground,
        ThrottleLever,
    };
    internal enum DefineID
    {
        PMDG_737NGX_Data,
        MIP,
        MCP,
        EFIS,
        FWDOVER,
        AFTOVER,
        PEDESTAL,
        Throttle,
        Flaps,
        Aileron,
        Elevator,
        Rudder,
        Extra300SWaypoints,
        FuelTruckWaypoints,
        ExtraSmoke,
        PositionData
    };
    public enum DataType
    {
        String,
        Float64,
        Default,
    };
    public enum DaughterPos : byte
    {
        Out64_1,
        Out64_2,
        Servos14,
        Displays32_1,
        ADO11,
        ADC11,
        Displays32_2,
    }
}
