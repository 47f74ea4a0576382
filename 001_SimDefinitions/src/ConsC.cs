/*
 * Holds three on/off encodings: inverted booleans (_ON is false), integers with HW_ON = 0 and
 * HW_OFF = 1, and plain ON = true, OFF = false.
 */
namespace SimDefinitions
{
    public static class ConsC
    {
        public const bool _OFF = true;
        public const bool _ON = false;
        public const int HW_OFF = 1;
        public const int HW_ON = 0;
        public const bool OFF = false;
        public const bool ON = true;
    }
}
