namespace SimDefinitions
{
    /// <summary>
    /// Daughter board slots numbered from 0; the numeric order matters, because Displays32_2 is 6
    /// and comes after the analog entries.
    /// </summary>
    public enum DaughterPos : byte
    {
        Out64_1 = 0,
        Out64_2,
        Servos14,
        Displays32_1,
        ADO11,          // Digital Out 11 for Analog Input
        ADC11,          // Analog Out 11 for rotary switch

        Displays32_2,
    }
}
