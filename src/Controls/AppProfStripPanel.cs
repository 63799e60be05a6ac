using System.Windows.Controls;

namespace FenleRix.Controls
{
	// The strip of app profiles; no selection means the profile of all applications.
	public class AppProfStripPanel : ListBox
	{
	}
}
