/*
 * Numbers SimConnect events by declaration order from zero, so inserting a name shifts every later
 * value.
 */
namespace SimDefinitions
{
	// . . .  SimConnect Types  . . . 
	public enum SimConnectEvent : uint
	{
		NO_EVENT, PAUSE_ON, BRAKES, CUSTOM, PRIVATE, GEAR_UP, GEAR_DOWN, TOGGLE_PUSSBACK, COM_RADIO_SET_HZ, COM2_RADIO_SET_HZ, COM3_RADIO_SET_HZ, COM_STBY_RADIO_SET_HZ, COM2_STBY_RADIO_SET_HZ, COM3_STBY_RADIO_SET_HZ,
	}
}
