/*
 * Declares shared simulator definitions: event identifiers, group priorities, script state and
 * status codes, and a throttle data layout.
 */
using System;
using System.Runtime.InteropServices;

namespace SimDefinitions
{
// Enumeration definitions
   public enum SIMCONNECT_EVENTS
{
	/// <summary>
	/// Unnumbered members count up from zero, so GenRequest is 0 and EVENTID_TOGGLE_WING_LIGHTS is
	/// 19.
	/// </summary>
	GenRequest,
	PlaneRequest,
	MCP_Request,
	MIP_Request,
	FOH_Request,
	AOH_Request,
	PED_Request,
	ThrottleRequest,
	EVENTID_SLEW_ON,
	EVENTID_AXIS_SLEW_HEADING_SET,
	EVENTID_AXIS_SLEW_ALT_SET,
	EVENTID_AXIS_SLEW_BANK_SET,
	EVENTID_AXIS_SLEW_PITCH_SET,
	EVENTID_AXIS_SLEW_AHEAD_SET,
	EVENTID_DEFINITION_AI_MOVE,
	EVENTID_SLEW_RESET,
	EVENTID_STROBES_ON,
	EVENTID_TOGGLE_BEACON_LIGHTS,
	EVENTID_TOGGLE_TAXI_LIGHTS,
	EVENTID_TOGGLE_WING_LIGHTS,
	EVENTID_SETAIAC = 100000,
	EVENTID_POSITIONREPORT_FOR_AIUPDATE = 200000,
};

/// <summary>
/// The uint backing lets LOWEST (4000000000) fit, since it exceeds int.MaxValue (2147483647).
/// </summary>
public enum SIMCONNECT_GROUP_PRIORITY : uint
{
	HIGHEST					= 1,			// Standard priority for system events
	HIGHEST_MASKABLE		= 10000000,		// Input events that can be masked
	STANDARD					= 1900000000,
	DEFAULT					= 2000000000,	// The default client priority
	LOWEST					= 4000000000
};

public enum ScriptState : byte
	{
		/// <summary>
		/// NN is zero, so it is the value of an uninitialised field of this type.
		/// </summary>
		NN = 0,
		Valid = 1,
		Blocked = 2,
		Obsolete = 3
	}

	public enum ScriptStatus : byte
	{
		NN = 0,
		Stopped = 1,
		Running = 2
	}

	/// <summary>
	/// C# structs default to sequential layout, so reordering these fields changes the layout.
	/// </summary>
	public struct ThrottleStruct
	{
		public Int32 Number_Of_Engines;

		public Double General_Eng_Throttle_Lever_Position_1;
		public Double General_Eng_Throttle_Lever_Position_2;
		public Double General_Eng_Throttle_Lever_Position_3;
		public Double General_Eng_Throttle_Lever_Position_4;

	}
}
