/*
 * Lets device views reach the main window and open onboarding tutorials.
 */
using FenleRix.Controls.Onboarding;

namespace FenleRix.Util
{
	public interface ICoreUI
	{
		MainWindow Actual { get; }

		void MainWindow_ShowOnboarding(OnboardingTutorials tutorial, uint devId, uint extId, object param);
	}
}
