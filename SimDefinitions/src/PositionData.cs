/*
 * Packed sequential layout holding a title and six doubles for position and attitude, suited to
 * marshalling.
 */
using System;
using System.Runtime.InteropServices;

namespace SimDefinitions
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct PositionData
    {
        /// <summary>
        /// The title is marshalled as an inline 256-character buffer, so longer titles are cut
        /// short.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public String title;
        public double latitude;
        public double longitude;
        public double altitude;
        public double pitch;
        public double bank;
        public double heading;
    }
}
