/*
 * Pairs a packed record of radio, transponder and rudder values with an enum that names the same
 * 24 fields in the same order. The enum runs from 0 (ADF_ACTIVE_FREQUENCY_1) to 23
 * (RUDDER_POSITION), matching each field's position in SeveralModsData. The two lists must stay
 * matched field for field.
 */
using System.Runtime.InteropServices;

namespace SimDefinitions
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct SeveralModsData
	{
		public double ADF_ACTIVE_FREQUENCY_1;
		public double ADF_ACTIVE_FREQUENCY_2;

		/// <summary>
		/// With no padding, the ints take four bytes and the doubles eight. For example,
		/// ADF_AVAILABLE_1 starts at offset 16, after two doubles.
		/// </summary>
		public int ADF_AVAILABLE_1;
		public int ADF_AVAILABLE_2;

		public double ADF_STANDBY_FREQUENCY_1;
		public double ADF_STANDBY_FREQUENCY_2;

		public double COM_ACTIVE_FREQUENCY_1;
		public double COM_ACTIVE_FREQUENCY_2;
		public double COM_ACTIVE_FREQUENCY_3;

		public int COM_AVAILABLE_1;
		public int COM_AVAILABLE_2;
		public int COM_AVAILABLE_3;

		public double COM_STANDBY_FREQUENCY_1;
		public double COM_STANDBY_FREQUENCY_2;
		public double COM_STANDBY_FREQUENCY_3;

		public double NAV_ACTIVE_FREQUENCY_1;
		public double NAV_ACTIVE_FREQUENCY_2;

		public int NAV_AVAILABLE_1;
		public int NAV_AVAILABLE_2;

		public double NAV_STANDBY_FREQUENCY_1;
		public double NAV_STANDBY_FREQUENCY_2;

		/// <summary>
		/// Fourteen doubles and seven ints come before this field, so it sits at offset 112 + 28 =
		/// 140. The rudder values follow at 144 and 152, giving 160 bytes in all.
		/// </summary>
		public int TRANSPONDER_CODE;

		public double RUDDER_DEFLECTION;
		public double RUDDER_POSITION;
	}

	/// <summary>
	/// Each member's value equals the index of the field with the same name in SeveralModsData.
	/// </summary>
	public enum SeveralModsSimVar : int
	{
		ADF_ACTIVE_FREQUENCY_1,
		ADF_ACTIVE_FREQUENCY_2,

		ADF_AVAILABLE_1,
		ADF_AVAILABLE_2,

		ADF_STANDBY_FREQUENCY_1,
		ADF_STANDBY_FREQUENCY_2,

		COM_ACTIVE_FREQUENCY_1,
		COM_ACTIVE_FREQUENCY_2,
		COM_ACTIVE_FREQUENCY_3,

		COM_AVAILABLE_1,
		COM_AVAILABLE_2,
		COM_AVAILABLE_3,

		COM_STANDBY_FREQUENCY_1,
		COM_STANDBY_FREQUENCY_2,
		COM_STANDBY_FREQUENCY_3,

		NAV_ACTIVE_FREQUENCY_1,
		NAV_ACTIVE_FREQUENCY_2,

		NAV_AVAILABLE_1,
		NAV_AVAILABLE_2,

		NAV_STANDBY_FREQUENCY_1,
		NAV_STANDBY_FREQUENCY_2,

		TRANSPONDER_CODE,

		RUDDER_DEFLECTION,
		RUDDER_POSITION
	}
}
