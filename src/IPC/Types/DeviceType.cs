/*
 * Lists the device kinds; only mice are defined.
 */
namespace FenleRix.IPC.Types
{
	public enum DeviceType
	{
		Mouse
	}
}
