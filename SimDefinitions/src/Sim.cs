/*
 * Keeps an internal window message number for SimConnect, two above WM_USER (0x0400).
 */
namespace SimDefinitions
{
	internal static class Sim
	{
		public const int WM_USER_SIMCONNECT = 0x0402;
	}
}
