/*
 * Byte-backed codes for a pushbutton's kind; NoType is the zero value.
 */
namespace SimDefinitions
{
    public enum PushbuttonType : byte
    {
        NoType,
        Momentary,
        Locked
    }
}
