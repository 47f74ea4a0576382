/*
 * Declares the panel description record and the enums for switch, board and servo types. Each enum
 * is backed by a byte and numbered from zero in declaration order.
 */
using System;

namespace SimDefinitions
{
	/// <summary>
	/// PANELS DESCIPTION
	/// </summary>
	public struct msPanel // Panel Description
	{ public string Den; public string Type; public byte TypeId; public byte SubypeId; public byte Loc; public string Ver; public string Ref; }


	/// <summary>
	/// SISMOCARD TYPES AND SPECIFICATIONS
	/// </summary> 



	public enum SwitchType : byte
	{ NoType, ON_OFF, ON_OFF_ON, MON_OFF, MON_OFF_MON, MON_OFF_ON, Locking_ON_OFF, Locking_ON_OFF_ON, Magnetic_ON_OFF }


	/// <summary>
	/// MotherBoard is 0, so default(SimCardBoardID) names the mother board.
	/// </summary>
	public enum SimCardBoardID : byte
	{ MotherBoard, Out64_1, Out64_2, Servos14, Displays32_1, Displays32_2, Inp64_1, Inp64_2, AnalogInp11 }


	public enum ServoType : byte { NoData, MiniServo, Futaba }



}
