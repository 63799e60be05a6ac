/*
 * Code-behind for the mouse view with ID 0x6b01a, layered on DeviceMouseBase. The main constructor
 * hands the base class references to the XAML-named elements and merges its resource dictionaries.
 * When the view is added to the screen, it posts requests for Fn-key, Flow host and host-switch
 * information. Selecting the Flow tab asks for Flow host info again. The screen-arrangement
 * overrides run the base behaviour, then start a matching storyboard. Duolink onboarding opens
 * from a help icon or the first time the gesture toggle is checked, and keeps one command handler
 * attached until the tutorial closes.
 */
using FenleRix.Controls;
using FenleRix.Controls.Flow;
using FenleRix.Controls.Onboarding;
using FenleRix.CoreUI.Devices;
using FenleRix.Util;
using GarlanixUIUtilities;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace FenleRix.Views
{
	public partial class Device6b01aView : DeviceMouseBase
	{
		#region Constructors/Initializers

		public const uint DEVICE_ID = 0x6b01a;

		/// <summary>
		/// This constructor only loads the XAML. It sets no DataContext, base references, gesture
		/// feature ID or merged dictionaries.
		/// </summary>
		public Device6b01aView()
		{
			this.InitializeComponent();
		}

		public Device6b01aView(Util.ICoreUI parent, uint devId, uint extId)
			: base(parent, Device6b01aView.DEVICE_ID, IPC.Types.DeviceType.Mouse, extId)
		{
			GarlanixTracer.TraceInformation(string.Format("{0:x} : {1} ctor - Initialize", Device6b01aView.DEVICE_ID, extId));

			this.InitializeComponent();
			this.DataContext = this;   // replaces XAML reference, but needed by baseclass

			// Must set this before loading app profiles.
			this._customGestureFeatureId = 0x1B04;

			// initialize base references because that code cannot access xaml elements
			this.BasePresentationGrid = this.PresentationGrid;
			this.BaseProductImage = this.ProductImage;
			this.BaseDeviceTabShade = this.DeviceTabShade;
			this.BaseDeviceTabControl = this.DeviceTabControl;
			this.BaseFirstTabItem = this.FirstTabItem;
			this.BaseSecondTabItem = this.SecondTabItem;
			this.BaseFirstTabContent = this.FirstTabContent;
			this.BaseSecondTabContent = this.SecondTabContent;
			this.BaseThirdTabItem = this.ThirdTabItem;
			this.BaseThirdTabContent = this.ThirdTabContent;
			this.BaseGlobalButtonSwapCheckbox = this.GlobalButtonSwapCheckbox;
			this.BaseIsTabContentSeparated = true;
			this.BasePointClickOptionsList = this.PointClickOptionsList;
			// Both swap-checkbox references in the base class point at the same
			// GlobalButtonSwapCheckbox.
			this.BaseButtonSwapCheckbox = this.GlobalButtonSwapCheckbox;
			this.BaseAppProfStripPanel = this.AppProfileControl;

			// Keeps the XAML Fn gesture toggle in a field of its own, apart from the Base*
			// references above.
			_fnGestureButton = FnGestureToggleButton;

			// Each dictionary from BaseDictionaries is added after InitializeComponent, so lookups
			// in this view can resolve the keys those dictionaries define.
			foreach (ResourceDictionary rd in this.BaseDictionaries)
			{
				this.Resources.MergedDictionaries.Add(rd);
			}
		}

		#endregion Constructors/Initializers 

		#region Flow

		public override void AddedToView(bool fromDevSel)
		{
			Util.PostToMgr.SendGetFnKeyCompatiblePair(0u);
			Util.PostToMgr.SendGetFlowHostInfo(Device6b01aView.DEVICE_ID);
			Util.PostToMgr.SendGetHostSwitchInfo(Device6b01aView.DEVICE_ID);

			// The three requests are posted before the base AddedToView runs.
			base.AddedToView(fromDevSel);
		}

		protected override void DeviceTab_Changed(object sender, SelectionChangedEventArgs e)
		{
			base.DeviceTab_Changed(sender, e);

			// Acts only when exactly one tab is newly selected and its header equals the
			// "DeviceSettings:Flow" resource. If that resource is not found, TryFindResource
			// returns null and the test does not match.
			if ((e.AddedItems.Count == 1) && (((TabItem)(e.AddedItems[0])).Header.Equals(this.CoreWindow.Actual.TryFindResource("DeviceSettings:Flow"))))
			{
				Util.PostToMgr.SendGetFlowHostInfo(Device6b01aView.DEVICE_ID);
				SetAppProfile(null);
			}
		}

		public override void ShowScreenArrangementControl()
		{
			GarlanixTracer.TraceInformation("Device6b01aView.ShowScreenArrangementControl()");
			base.ShowScreenArrangementControl();

			// If the key is missing or the resource is not a Storyboard, `as` yields null and no
			// animation runs. The base call has already happened either way.
			Storyboard sb = this.FlowControlContainerFade.TryFindResource("ShowScreenArrangement") as Storyboard;
			if (null != sb)
				sb.Begin();
		}

		public override void HideScreenArrangementControl()
		{
			GarlanixTracer.TraceInformation("Device6b01aView.HideScreenArrangementControl()");
			base.HideScreenArrangementControl();

			Storyboard sb = this.FlowControlContainerFade.TryFindResource("HideScreenArrangement") as Storyboard;
			if (null != sb)
				sb.Begin();
		}

		public override void FadeInScreenArrangementControl()
		{
			GarlanixTracer.TraceInformation("Device6b01aView.FadeInScreenArrangementControl()");
			base.FadeInScreenArrangementControl();

			// Fading in uses the "Slow" storyboard variant, unlike show and hide.
			Storyboard sb = this.FlowControlContainerFade.TryFindResource("FadeInScreenArrangementSlow") as Storyboard;
			if (null != sb)
				sb.Begin();
		}


		#endregion Flow

		#region Duolink tutorial

		private void FnGestureHelpIcon_Click(object sender, RoutedEventArgs e)
		{
			this.ShowDuolinkOnboarding();
		}

		private void FnGestureToggleButton_Checked(object sender, RoutedEventArgs e)
		{
			// Only show the Duolink onboarding wizard the first time
			//  the tab is activated.
			if (!this.CoreWindow.Actual.DuolinkTutorialViewed)
			{
				ShowDuolinkOnboarding();
			}
		}

		private void ShowDuolinkOnboarding()
		{
			GarlanixTracer.TraceInformation("Start");

			// remove event handler so added event handler can not duplicated.
			this.CoreWindow.Actual.OnboardingCtl.OnboardingCommand -= this.OnboardingCtl_OnboardingCommand;
			// Removing the handler before adding it keeps exactly one subscription, however often
			// onboarding is opened. Removing a handler that is not attached does nothing.
			this.CoreWindow.Actual.OnboardingCtl.OnboardingCommand += this.OnboardingCtl_OnboardingCommand;
			this.CoreWindow.MainWindow_ShowOnboarding(OnboardingTutorials.MomentsDuolinkTutorial, this.DeviceId, this.ExtendedId, null);
		}

		private void OnboardingCtl_OnboardingCommand(object sender, EventArgs e)
		{
			GarlanixTracer.TraceInformation("Device6b01aView.OnboardingCtl_OnboardingCommand() - Start");

			// The cast assumes every OnboardingCommand event carries OnboardingCommandEventArgs.
			// Any other args type throws InvalidCastException.
			OnboardingCommandEnum command = ((OnboardingCommandEventArgs)e).CommandArg;
			switch (command)
			{
				// Only Exit, Finish and Cancel detach the handler. Any other command leaves it
				// attached, so later commands still reach this view.
				case OnboardingCommandEnum.Exit:
				case OnboardingCommandEnum.Finish:
				case OnboardingCommandEnum.Cancel:
					this.CoreWindow.Actual.OnboardingCtl.OnboardingCommand -= this.OnboardingCtl_OnboardingCommand;
					break;
			}
			// no more events
		}

		#endregion
	}
}
