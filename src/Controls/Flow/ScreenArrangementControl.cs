using System.Windows.Controls;

namespace FenleRix.Controls.Flow
{
	// The screens of the Flow hosts.
	public class ScreenArrangementControl : ItemsControl
	{
	}
}
