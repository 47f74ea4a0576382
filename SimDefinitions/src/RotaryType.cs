/*
 * Byte-backed rotary types by angle, with NoType as the zero value.
 */
namespace SimDefinitions
{
    public enum RotaryType : byte
    {
        NoType,
        _30Deg,
        _45Deg,
        _90Deg
    }
}
