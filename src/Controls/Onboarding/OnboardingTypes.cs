/*
 * Declares the tutorial names and the commands an onboarding overlay reports, with event arguments
 * that carry the chosen command.
 */
using System;

namespace FenleRix.Controls.Onboarding
{
	public enum OnboardingTutorials
	{
		MomentsDuolinkTutorial
	}

	public enum OnboardingCommandEnum
	{
		Exit,
		Finish,
		Cancel
	}

	public class OnboardingCommandEventArgs : EventArgs
	{
		public OnboardingCommandEventArgs(OnboardingCommandEnum command)
		{
			this.CommandArg = command;
		}

		public OnboardingCommandEnum CommandArg { get; private set; }
	}
}
