/*
 * Describes a cockpit component and the layouts that carry throttle values. The sequential layouts
 * with Pack = 1 place fields in declared order with no padding, so reordering or retyping a field
 * changes the byte layout.
 */
using System;
using System.Runtime.InteropServices;

namespace SimDefinitions
{
	public struct msComponent // Component Description
	{
		public CompDen ID; public string Function;
		public CompType TypeId; public string Type;
		/// <summary>
		/// Declared as Enum so that a value of any enum type can be stored here. Storing it boxes
		/// the value.
		/// </summary>
		public Enum SubypeId; public string Subtype;

		// SIM MODULE
		public string Module; public string[] BoardsDen; public string[] ModConnsDen;

		// SIMCARD
		public string[] BoardConnsDen; public byte[] ConnsID;

		// ELECTRIC COMPONENTS
		public byte[] Pins; public byte GndPin;  // Use for Electronic Components
	}



	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ThrottleData
	{
		/// <summary>
		/// Pack = 1 puts the first double right after this four-byte int, at offset 4 rather than
		/// 8.
		/// </summary>
		public int Number_Of_Engines;
		public double General_Eng_Throttle_Lever_Position_1;
		public double General_Eng_Throttle_Lever_Position_2;
		public double General_Eng_Throttle_Lever_Position_3;
		public double General_Eng_Throttle_Lever_Position_4;
	}

	// // SEVEAL FIELDS  STRUCTS  // //

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ThrottleLeverStr { public double Eng1; public double Eng2; }
}
