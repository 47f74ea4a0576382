namespace SimDefinitions {
    /// <summary>
    /// Pin names stored in one byte; NoData is 0, so a zeroed pin reads as NoData.
    /// </summary>
    public enum CompPinDen : byte
    {
        NoData = 0,
        GND, _5V, _12V,
        Pin,
        ON, OFF, A, B, Anode, Cathode, PWD, W,
        SegA, SegB, SegC, SegD, SegE, SegF, SegG, DP,
        Disp0, Disp1, Disp2, Disp3, Disp4, Disp5, Disp6,
        /// <summary>
        /// Numeric pin names carry a leading underscore because identifiers cannot start with a
        /// digit.
        /// </summary>
        Base, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12
    }
}
