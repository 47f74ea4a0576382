using System;
using System.Runtime.InteropServices;

namespace SimDefinitions
{
    #region Enumerations
    // Type of encoder definition
    /// <summary>
    /// Definición del tipo de encoder:<para></para>
    /// 0=Tipo no definido.
    /// <para></para>
    /// 1=Bits: 2,Tipo: Gray,Detents: 4<para></para>
    /// 2=Bits: 2,Tipo: 18-09,Detents: 4<para></para>
    /// 3=Bits: 2,Tipo: 30-15,Detents: 4<para></para>
    /// 4=Bits: 2,Tipo: 12-12,Detents: 4<para></para>
    /// 5=Bits: 2,Tipo: 18-18,Detents: 4<para></para>
    /// 6=Bits: 2,Tipo: 16-08,Detents: 2<para></para>
    /// </summary>
    public enum EncoderType : byte
    {
        /// <summary>
        /// Zero means no encoder is configured, so a byte read as 0 must be treated as undefined
        /// and not as a 2-bit encoder.
        /// </summary>
        NoData = 0,
        _2BitsGray = 1,
        _2Bits1809 = 2,
        _2Bits3015 = 3,
        _2Bits1212 = 4,
        _2Bits1818 = 5,
        _2Bits1608 = 6
    };

    // Rotation of encoder
    /// <summary>
    /// Representa la Rotacion, puede ser Horaria (ClockWise), Antihoraria(CounterClockWise) y NA = No Action.
    /// </summary>
    public enum EncRotation : byte
    {
        /// <summary>
        /// NA is zero, so a default or cleared value reads as no rotation.
        /// </summary>
        NA = 0,
        ClockWise = 1,
        CounterClockWise = 2
    };

    /// <summary>
    /// Representa el valor del salto que se da cuando sucede la rotacion, los valores son Normal, Speed1 y Speed2. 
    /// </summary>
    public enum EncStep : byte
    {
        /// <summary>
        /// NA is zero so a default value carries no step; Speed1 and Speed2 are the faster steps
        /// beyond Normal.
        /// </summary>
        NA = 0,
        Normal = 1,
        Speed1 = 2,
        Speed2 = 3
    };

    public enum NOTIFICATION_GROUPS : int
    {
        MAINGROUP,
    };

    internal enum INPUT_ID
    {
        INPUT0,
    };

    internal enum EventID
    {
        /// <summary>
        /// Members have no explicit values, so each id is its position in the list; inserting or
        /// reordering shifts every later id.
        /// </summary>
        EVENT_SIM_START,
        MENU_TOP,
        MENU_MODCFG,
        MENU_SEPARATOR,
        MENU_ABOUT,
        MENU_QUIT,
        TEXT_MESSAGE_EVENT,
        PAUSED,
        SEND_UNPAUSE,
        FREEZE_POSITION,
        FREEZE_ALTITUDE,
        FREEZE_ATTITUDE,
        OneSecond,
        Pause,
        EVENT_LOGO_LIGHT_SWITCH,
        EVENT_FLIGHT_DIRECTOR_SWITCH,
        EVENT_HEADING_SELECTOR,

        // Keyboard
        EVENT_KEYBOARD_A,
        EVENT_KEYBOARD_B,
        EVENT_KEYBOARD_C,
        EVENT_KEYBOARD_D,

        // Test Devices
        THROTTLE_PERCENT,

        // Pitot
        PITOT_TOGGLE,

        // Flaps
        FLAPS_INC,
        FLAPS_DEC,
        FLAPS_UP,
        FLAPS_DOWN,

        // For PID testing
        SET_AILERONS,
        SET_ELEVATOR,
        SET_RUDDER,

        // AP Master
        AP_MASTER,
    };

    /// <summary>
    /// Group ids are numbered by position like the event ids, so new groups belong before Flag to
    /// keep the earlier values fixed.
    /// </summary>
    internal enum GroupID
    {
        MIP,
        MCP,
        EFIS,
        FWDOVER,
        AFTOVER,
        PEDESTAL,
        Control,
        Throttle,
        Aileron,
        Elevator,
        Rudder,

        GROUP_KEYBOARD,

        MENU,

        /// <summary>
        /// Flag is pinned to a large fixed value so it stays clear of the sequential group ids
        /// above it.
        /// </summary>
        Flag = 2000000000
    };
    #endregion

    #region Structures
    /// <summary>
    /// Pack = 1 leaves no padding between fields, so the marshalled size is exactly the sum of the
    /// field sizes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MCPStr
    {
        /// <summary>
        /// When marshalled, bool defaults to a 4-byte Win32 BOOL, not 1 byte, unless a MarshalAs
        /// attribute says otherwise.
        /// </summary>
        public bool ap_master;
    };

    public struct IpAddressStr
    {
        public string Den;
        public string IP;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct ExtraSmoke
    {
        public bool smokeEnable;
    };

    /// <summary>
    /// Two doubles with Pack = 1 marshal as 16 contiguous bytes, Left first and then Right.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct Flaps
    {
        public double Left;
        public double Right;
    }
    #endregion

    public enum FMCLine : byte
    {
        /// <summary>
        /// Values run without gaps from 1 to 24, but lines 04 to 06 have no S entry, so the
        /// suffixes do not repeat evenly.
        /// </summary>
        NN = 0,
        Line00_L = 1,
        Line00_S = 2,
        Line01_L = 3,
        Line01_M = 4,
        Line01_S = 5,
        Line01_X = 6,
        Line02_L = 7,
        Line02_M = 8,
        Line02_S = 9,
        Line02_X = 10,
        Line03_L = 11,
        Line03_M = 12,
        Line03_S = 13,
        Line03_X = 14,
        Line04_L = 15,
        Line04_M = 16,
        Line04_X = 17,
        Line05_L = 18,
        Line05_M = 19,
        Line05_X = 20,
        Line06_L = 21,
        Line06_M = 22,
        Line06_X = 23,
        LineEntry = 24
    };
}
