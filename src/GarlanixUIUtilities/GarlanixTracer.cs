/*
 * Forwards informational messages to the System.Diagnostics trace listeners.
 */
using System.Diagnostics;

namespace GarlanixUIUtilities
{
	public static class GarlanixTracer
	{
		public static void TraceInformation(string message)
		{
			Trace.TraceInformation(message);
		}
	}
}
