/*
 * Shared constants: the registry path of the per-user Windows startup list, byte switch values,
 * and display names for Arduino boards and ArSiD cards.
 */
namespace SimDefinitions
{
    public static class ConsA
    {
        /// <summary>
        /// The full registry path, hive included, of the current user's Run key.
        /// </summary>
        public const string szRegKeyRun = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run";

        public const byte OFF = 0;
        public const byte ON = 1;
        /// <summary>
        /// 255 sets all eight bits of a byte, while ON sets only the lowest bit.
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
