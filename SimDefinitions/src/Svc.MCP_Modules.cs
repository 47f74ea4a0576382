/*
 * Defines the codes used around MCP modules: mouse event flag bits, output and output telemetry
 * kinds, three parallel code sets for inputs, outputs and displays, seven-segment display models
 * and extension board types. Each is a plain enum with an explicit underlying type, so values
 * convert to and from that integer type only by cast.
 */
using System;
using System.Linq;

namespace SimDefinitions
{
    /// <summary>
    /// Each member is a single bit, from bit 31 down to bit 13, with bit 20 left unnamed; OR-ing
    /// LEFTSINGLE and MOVE gives 0x20400000 (541065216), which has no named member because the enum
    /// has no Flags attribute.
    /// </summary>
    public enum MOUSE_EVENTS : uint // Mouse click event flags
    {
        MOUSE_FLAG_RIGHTSINGLE = 0x80000000, /* 2147483648 */
        MOUSE_FLAG_MIDDLESINGLE = 0x40000000, /* 1073741824 */
        MOUSE_FLAG_LEFTSINGLE = 0x20000000, /* 536870912 */
        MOUSE_FLAG_RIGHTDOUBLE = 0x10000000, /* 268435456 */
        MOUSE_FLAG_MIDDLEDOUBLE = 0x08000000, /* 134217728 */
        MOUSE_FLAG_LEFTDOUBLE = 0x04000000, /* 67108864 */
        MOUSE_FLAG_RIGHTDRAG = 0x02000000, /* 33554432 */
        MOUSE_FLAG_MIDDLEDRAG = 0x01000000, /* 16777216 */
        MOUSE_FLAG_LEFTDRAG = 0x00800000, /* 8388608 */
        MOUSE_FLAG_MOVE = 0x00400000, /* 4194304 */
        MOUSE_FLAG_DOWN_REPEAT = 0x00200000, /* 2097152 */
        MOUSE_FLAG_RIGHTRELEASE = 0x00080000, /* 524288 */
        MOUSE_FLAG_MIDDLERELEASE = 0x00040000, /* 262144 */
        MOUSE_FLAG_LEFTRELEASE = 0x00020000, /* 131072 */
        MOUSE_FLAG_WHEEL_FLIP = 0x00010000, /* 65536 */
        MOUSE_FLAG_WHEEL_SKIP = 0x00008000, /* 32768 */
        MOUSE_FLAG_WHEEL_UP = 0x00004000, /* 16384 */
        MOUSE_FLAG_WHEEL_DOWN = 0x00002000, /* 8192 */
    };

    public enum OutType : byte
    {
        DigOut  = 0,  // Boolean output
        Display = 1  // String output
    }

    /// <summary>
    /// Every nonzero member ends in the low nibble 1111 and differs only in the high nibble, so
    /// (value &gt;&gt; 4) gives 1 for Output up to 5 for AllOutputs.
    /// </summary>
    public enum OutTelType : byte
    {
        NoType = 0,         // reported in White color
        Output = 0b0001_1111, // 31  // reported in Green color
        Group  = 0b0010_1111, // 47  // reported in White color
        ConnectorDO1 = 0b0011_1111, // N/A from SC to TC
        ConnectorDO2 = 0b0100_1111, // N/A from SC to TC
        AllOutputs   = 0b0101_1111 // N/A from SC to TC
    }

    /// <summary>
    /// Same names and values as MCPouts and MCPdisps, but the three are separate types.
    /// </summary>
    public enum MCPinps : byte
    {
        NoData      = 0,
        Outs        = 1,
        /// <summary>
        /// The four special codes fill the top of the byte range, leaving 2 to 251 unnamed.
        /// </summary>
        BoardFamily = 0b1111_1100, //   252,  // Out_Out
        BoardType   = 0b1111_1101, //   253,  // Out_Tel
        ExtBoards   = 0b1111_1110, //   254,
        ModuleData  = 0b1111_1111, //   255,
    }

    public enum MCPouts : byte
    {
        NoData      = 0,
        Outs        = 1,
        BoardFamily = 0b1111_1100, //   252,  // Out_Out
        BoardType   = 0b1111_1101, //   253,  // Out_Tel
        ExtBoards   = 0b1111_1110, //   254,
        ModuleData  = 0b1111_1111, //   255,
    }

    public enum MCPdisps : byte
    {
        NoData      = 0,
        Outs        = 1,
        BoardFamily = 0b1111_1100, //   252,  // Out_Out
        BoardType   = 0b1111_1101, //   253,  // Out_Tel
        ExtBoards   = 0b1111_1110, //   254,
        ModuleData  = 0b1111_1111, //   255,
    }

    public enum Display7SegType : byte
    {
        NoType  = 0,
        SC30x3A = 1,
        SC30x5A = 2,
        SC30x6A = 3,
        SC36x1W = 4,
        SC36x3W = 5,
        SC36x4W = 6,
        SC36x5W = 7,
        SC36x1G = 8,
        SC36x2G = 9,
        SC36x3G = 10,
        SC36x1Y = 11,
        SC36x6Y = 12,
        SC36x1A = 13,
        SC36x2A = 14,
        SC36x3A = 15,
        SC36x5A = 16,
        SC36x6A = 17,
        SC36x7A = 18,
        SC39x1Y = 19,
        SC39x1A = 20,
        SC39x1W = 21,
        SC39x3W = 22,
        SC39x4W = 23,
    }

    /// <summary>
    /// Backed by short rather than byte, unlike the other enums here.
    /// </summary>
    public enum ExtBoardsType : short
    {
        NoType   = 0,
        ExtBoard = 1,
        ArSiCard = 2,
        ArSiDO64 = 3,
        ArSiDI64 = 4,
        ArSiDIS32= 5, // discreto (discrete)
        ArSiDIO64= 6
    }
}
