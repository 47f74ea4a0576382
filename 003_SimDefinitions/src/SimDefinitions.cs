using System;
using System.Runtime.InteropServices;

namespace SimDefinitions
{
// Enumeration definitions
   public enum SIMCONNECT_EVENTS
{
	GenRequest,
	PlaneRequest,
	MCP_Request,
	MIP_Request,
	FOH_Request,
	AOH_Request,
	PED_Request,
	ThrottleRequest,
	/// <summary>
	/// Members from here up take implicit values 0 through 19, so inserting or reordering a member
	/// shifts every later ID.
	/// </summary>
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
	/// <summary>
	/// Jumps to 100000 so this ID and the next stay clear of the sequential range above; both
	/// values are fixed by their initializers.
	/// </summary>
	EVENTID_SETAIAC = 100000,
	EVENTID_POSITIONREPORT_FOR_AIUPDATE = 200000,
};

public enum SIMCONNECT_GROUP_PRIORITY : uint
{
	HIGHEST					= 1,			// Standard priority for system events
	HIGHEST_MASKABLE		= 10000000,		// Input events that can be masked
	STANDARD					= 1900000000,
	DEFAULT					= 2000000000,	// The default client priority
	/// <summary>
	/// 4000000000 exceeds int range, which is why the enum is based on uint.
	/// </summary>
	LOWEST					= 4000000000
};

public enum ScriptState : byte
	{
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

	public enum ServoType : byte
	{
		NoData = 0,
		MiniServo = 1,
		Futaba = 2
	}

	/// <summary>
	/// Only S1 and S2 have explicit values; the rest follow on from 2, so N9 is 9 and S16 is 16.
	/// </summary>
	public enum ServoNo : byte { S1 = 1, S2 = 2, S3, S4, S5, S6, S7, S8, N9, N10, S11, S12, S13, S14, S15, S16 }

static class Sim
{
    public const int WM_USER_SIMCONNECT = 0x0402;
}

	public enum SimCardBoardID : byte { MotherBoard, Out64_1, Out64_2, Servos14, Displays32_1, Displays32_2, Inp64_1, Inp64_2, AnalogInp11 }
	public enum SimCardDispGroup : byte { Group1 = 1, Group2, Group3, Group4 }
	/// <summary>
	/// Members after MCP count on from 1, so EFIS is 2 and CDU is 8.
	/// </summary>
	public enum SimModPF : byte { NA = 0, MCP = 1, EFIS, MIP, AFT_Overhead, FWD_Overhead, Pedestal, Throttle, CDU }
	public enum SimModType : byte
	{
	NA = 0,
	MCP,
	CAP_EFIS,
	FO_EFIS,
	MIP,
	AFT_Overhead,
	FWD_Overhead,
	Pedestal,
	Throttle,
	CDU,
	CAP_DS,
	FO_DS,
	EDC,
	NWS,
	FOBC,
	GPWS,
	BALC,
	CBC,
	CAP_SixPack,
	FO_SixPack,
	CAP_AFDS,
	FO_AFDS,
	LG,
	MIP_COMPS,
	VHF,
	RT,
	NAV,
	ADF,
	SELCAL,
	CARGO_FIRE,
	WXR,
	ATC,
	ACP,
	BRIGHTPAN,
	RUDDER_TRIM,
	CAB_DOOR,
	FSP,
	PED_COMPS,
	BP,
	FUEL,
	I2,
	FCTL,
	I4,
	I5,
	ELEC,
	I7,
	CP,
	D1,
	D2,
	DOOR,
	HYD,
	D5,
	ICE,
	D7,
	D8,
	D9,
	D10,
	FWDO_COMPS,
	LE_DEV,
	ELT,
	IRS_MODE,
	IRS_DISP,
	DOME,
	OXY,
	ENGINE,
	AFT_ACP,
	SWT,
	FLIGHT_REC,
	ELEV_JAM,
	AFTO_COMPS,
	FLAPS,
	HBP,
	FUEL_TEMP,
	EGT,
	CABIN_CLIMB,
	DIFF_PRESS,
	CABIN_ALT,
	VALVE,
	DUCT_PRESS_L,
	DUCT_PRESS_R,
	TEMP,
	OXY_PRESS,
	};

	/// <summary>
	/// The arrays start null in a default instance and must be allocated before use.
	/// </summary>
	public struct msComponent
	{
		public CompDen ID;
		public String Function;
		public CompType TypeId;
		public string Type;
		public Enum SubypeId;
		public string Subtype;
		public string Module;
		
		public string[] BoardsDen;
		public string[] ModConnsDen;
		public string[] BoardConnsDen;

		public byte[] ConnsID;
		public byte[] Pins;
		public byte GndPin;
	}

	public enum GartevoApp : byte { NA, Albatross, OrbitXP, GartevoLink }
	public enum GartevoSim : byte { NA, B737NG_Prosim, B737NG, B737MAX }
	public enum GartevoLinkStatus : byte { Init, Run, Restore, Disconnected, Exit }

	public struct msPanel
	{
		public String Den;
		public String Type;
		public byte TypeId;
		public byte SubypeId;
		public byte Loc;
		public String Ver;
		public String Ref;
	}

	public enum SwitchType : byte
	{
		NoType = 0,
		ON_OFF,
		ON_OFF_ON,
		MON_OFF,
		MON_OFF_MON,
		MON_OFF_ON,
		Locking_ON_OFF,
		Locking_ON_OFF_ON,
		Magnetic_ON_OFF
	}

// Thtootle Lever
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ThrottleLeverStr
{
public double Eng1;
public double Eng2;
}

	/// <summary>
	/// Has no explicit layout attribute, so field order and packing follow the default sequential
	/// layout for structs.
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
