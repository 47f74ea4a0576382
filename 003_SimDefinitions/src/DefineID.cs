namespace SimDefinitions
{
    /// <summary>
    /// Internal definition IDs starting at PMDG_737NGX_Data = 0; MIP is 1, so they do not match the
    /// DataRequestID values.
    /// </summary>
    internal enum DefineID : int
    {
        PMDG_737NGX_Data = 0,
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
        PositionData,
    }
}
