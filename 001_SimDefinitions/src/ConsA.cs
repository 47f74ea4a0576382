/*
 * Holds the per-user Windows Run registry key path, byte values for switching outputs and the text
 * names of controller board models. As consts, these values are copied into each using assembly at
 * compile time.
 */
namespace SimDefinitions
{
    public static class ConsA
    {
        // registry keys
        public const string szRegKeyRun = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run";
        // Arduino
        public const byte OFF = 0;
        public const byte ON = 1;
        /// <summary>
        /// 255 is the byte maximum, with every bit set, as against OFF = 0 and ON = 1.
        /// </summary>
        public const byte ALL_ON = 255;

        public const string ARDUINO = "Arduino";
        public const string ARDUINO_UNO = "Arduino UNO";
        public const string ARDUINO_NANO = "Arduino NANO";
        public const string ARDUINO_MEGA = "Arduino MEGA";

        public const string ARSiDO64A = "ArSiDO64A";
        public const string ARSiDO64B = "ArSiDO64B";
        public const string ARSiDI64A = "ArSiDI64A";
        public const string ARSiDI64B = "ArSiDI64B";
        public const string ARSiDIS32A = "ArSiDIS32A";
        public const string ARSiDIS32B = "ArSiDIS32B";
        public const string ARSiDIO64 = "ArSiDIO64";
    }
}
