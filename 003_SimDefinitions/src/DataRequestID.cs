namespace SimDefinitions
{
    /// <summary>
    /// Internal request IDs numbered implicitly from MIP = 0; reordering members changes the
    /// numbers.
    /// </summary>
    internal enum DataRequestID : int
    {
        MIP,
        MCP,
        EFIS,
        FWDOVER,
        AFTOVER,
        PEDESTAL,
        Data,
        Control,

        /// <summary>
        /// The members below keep counting on from the panel IDs, so Plane is 8.
        /// </summary>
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

        ThrottleLever
    }
}
