/*
 * Byte-sized enums for output groups, LED colours, input sources, knob encodings and module
 * element kinds, each using 0 for no value or no type.
 */
namespace SimDefinitions
{
    /// <summary>
    /// Eight numbered groups follow NoGroup, so any byte above 8 cast to this type has no named
    /// member.
    /// </summary>
    public enum OutGroups : byte
    {
        NoGroup = 0,
        Group1 = 1,
        Group2 = 2,
        Group3 = 3,
        Group4 = 4,
        Group5 = 5,
        Group6 = 6,
        Group7 = 7,
        Group8 = 8
    };

    public enum LedType : byte
    {
        NoType = 0,
        White = 1,
        WarmWhite = 2,
        Green = 3,
        Red = 4,
        Amber = 5
    };

    public enum InputsSource : byte
    {
        MotherBoard = 0,
        Inp64_1 = 1,
        Inp64_2 = 2,
        ADC11 = 3
    };

    /// <summary>
    /// Only two members exist, so any value other than 0 or 1 is unnamed.
    /// </summary>
    public enum KnobType : byte
    {
        No = 0,
        TwoBitsBin = 1
    };

    // Used in RCP_Module_Elems_Struct  i.e. stuctures with detailed modules element info, validation, etc.
    public enum ElemType : byte
    {
        NoData = 0,
        Component = 1,
        Displa7Seg = 2,
        Led = 3,
        RotarySwitch = 4,
        RotEncoder = 5,
        Servo = 6,
        ToggleSwitch = 7,
        PushButton = 8,
        SimModule = 9
    };
}
