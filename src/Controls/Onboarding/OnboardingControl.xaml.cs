/*
 * Shows a tutorial overlay whose text is looked up as the resource "Onboarding:" plus the tutorial
 * name, then hides itself and raises OnboardingCommand when one of its buttons is clicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace FenleRix.Controls.Onboarding
{
	public partial class OnboardingControl : UserControl
	{
		public event EventHandler OnboardingCommand;

		public OnboardingControl()
		{
			this.InitializeComponent();
		}

		public void Start(OnboardingTutorials tutorial, object param)
		{
			this.DataContext = param;
			this.TutorialText.Text = this.TryFindResource("Onboarding:" + tutorial) as string;
			this.Visibility = Visibility.Visible;
		}

		// Each button's content names its command.
		private void Command_Click(object sender, RoutedEventArgs e)
		{
			this.Visibility = Visibility.Collapsed;
			// Enum.Parse throws unless a button's content is exactly an OnboardingCommandEnum
			// name, such as Exit or Finish.
			OnboardingCommandEnum command = (OnboardingCommandEnum)Enum.Parse(typeof(OnboardingCommandEnum), (string)((Button)sender).Content);
			if (null != this.OnboardingCommand)
				this.OnboardingCommand(this, new OnboardingCommandEventArgs(command));
		}
	}
}
