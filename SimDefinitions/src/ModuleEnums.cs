/*
 * Defines byte-sized identifiers for cockpit modules, panels, application status, application and
 * aircraft choices, servos and display groups. Values follow declaration order unless one is set.
 * SimModType and SimModPF start at NA = 0, while ServoNo and SimCardDispGroup start at 1.
 */
namespace SimDefinitions
{

	/// <summary>
	/// GartevoLink Modules Types
	/// </summary>
	public enum SimModType : byte
	{ NA, MCP, CAP_EFIS, FO_EFIS, MIP, AFT_Overhead, FWD_Overhead, Pedestal, Throttle, CDU, CAP_DS, FO_DS, EDC, NWS, FOBC, GPWS, BALC, CBC, CAP_SixPack,
		FO_SixPack, CAP_AFDS, FO_AFDS, LG, MIP_COMPS,
		/// <summary>
		/// Values continue the count from the line above. Because the enum is a byte, the list must
		/// stay within 256 members.
		/// </summary>
		L_VHF, R_VHF, L_RT, R_RT, CAP_NAV, FO_NAV, CAP_ADF, FO_ADF, SELCAL, CARGO_FIRE, WXR, ATC, CAP_ACP, FO_ACP, BRIGHTPAN, RUDDER_TRIM, CAB_DOOR, FSP, PED_COMPS, BP, FUEL,
		I2, FCTL, I4, I5, ELEC, I7, CP, D1, D2, DOOR, HYD, D5, ICE, D7, D8, D9, D10,
		FWDO_COMPS, LE_DEV, ELT, IRS_MODE, IRS_DISP, DOME, OXY, ENGINE, AFT_ACP, SWT, FLIGHT_REC, ELEV_JAM, AFTO_COMPS,
		FLAPS, HBP, FUEL_TEMP, EGT, CABIN_CLIMB, DIFF_PRESS, CABIN_ALT, VALVE, DUCT_PRESS_L, DUCT_PRESS_R, TEMP, OXY_PRESS
	}


	/// <summary>
	/// GartevoLink Modules Panels Type
	/// </summary>
	public enum SimModPF : byte { NA, MCP, EFIS, MIP, AFT_Overhead, FWD_Overhead, Pedestal, Throttle, CDU }

	/// <summary>
	/// Init is 0, so a status field that was never assigned reads as Init.
	/// </summary>
	public enum GartevoLinkStatus : byte { Init, Run, Restore, Disconnected, Exit } // App Status


	public enum GartevoApp : byte { NA, Albatross, OrbitXP, GartevoLink }

	public enum GartevoSim : byte { NA, B737NG_Prosim, B737NG, B737MAX }

	// SISMOCARD DEFINITIONS
	//______________________________________________________________
	public enum ServoNo : byte { S1 = 1, S2, S3, S4, S5, S6, S7, S8, N9, N10, S11, S12, S13, S14, S15, S16 }
	/// <summary>
	/// Starts at 1, so Group4 is 4 and a default value of 0 matches no named group.
	/// </summary>
	public enum SimCardDispGroup : byte { Group1 = 1, Group2, Group3, Group4 }







}
