/*
 * Holds three single-byte fields, packed in order with no padding, so each cell takes exactly
 * three bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace SimDefinitions
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct PMDG_NG3_CDU_Cell
    {
        byte Symbol;
        byte Color;
        byte Flags;
    }
}
