/*
 * Main window that hosts one Device6b01aView and, as ICoreUI, lets device views open the
 * onboarding overlay, noting when the Duolink tutorial was shown.
 */
using FenleRix.Controls.Onboarding;
using FenleRix.Views;
using System.Windows;

namespace FenleRix
{
	public partial class MainWindow : Window, Util.ICoreUI
	{
		public MainWindow()
		{
			this.InitializeComponent();

			Device6b01aView view = new Device6b01aView(this, Device6b01aView.DEVICE_ID, 0u);
			this.DeviceViewHost.Content = view;
			// With false, AddedToView sends the view's app profile request to the device manager.
			view.AddedToView(false);
		}

		public MainWindow Actual { get { return this; } }

		public bool DuolinkTutorialViewed { get; set; }

		public void MainWindow_ShowOnboarding(OnboardingTutorials tutorial, uint devId, uint extId, object param)
		{
			if (OnboardingTutorials.MomentsDuolinkTutorial == tutorial)
				this.DuolinkTutorialViewed = true;
			this.OnboardingCtl.Start(tutorial, param);
		}
	}
}
