/*
 * Packs two unsigned 32-bit values, event then parameter, into eight bytes with no padding.
 */
using System.Runtime.InteropServices;

namespace SimDefinitions
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct PMDG_NG3_Control
    {
        uint Event;
        uint Parameter;
    }
}
