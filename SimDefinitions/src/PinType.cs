/*
 * Byte-backed codes for a pin's role: digital, analog, display, power or ground.
 */
namespace SimDefinitions
{
    public enum PinType : byte
    {
        NoData,
        DigInput,
        DigOut,
        AnalogInput,
        Display,
        PowerIn5V,
        PowerOut5V,
        GND
    }
}
