/*
 * Gives mouse views shared behaviour over XAML parts that a derived view assigns to the protected
 * Base… properties. When the view is shown, AddedToView asks the device manager for app profiles
 * and, if the third tab is already selected, fades in the screen arrangement. Tab switches
 * likewise show the arrangement only on the third tab. The Show, Hide and Fade methods here only
 * toggle the product image, and derived views can extend them. The parts must be set before these
 * methods run, since they are used without null checks.
 */
using FenleRix.Controls;
using FenleRix.IPC.Types;
using FenleRix.Util;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace FenleRix.CoreUI.Devices
{
	// Base of the mouse views; a view hands its XAML parts in through the Base… properties.
	public class DeviceMouseBase : UserControl
	{
		/// <summary>
		/// Sent with the app profile request; it stays zero unless a derived view sets it.
		/// </summary>
		protected uint _customGestureFeatureId;
		protected ToggleButton _fnGestureButton;

		// for the designer
		public DeviceMouseBase()
		{
		}

		public DeviceMouseBase(ICoreUI parent, uint devId, DeviceType devType, uint extId)
		{
			this.CoreWindow = parent;
			this.DeviceId = devId;
			this.ExtendedId = extId;
		}

		public ICoreUI CoreWindow { get; private set; }
		public uint DeviceId { get; private set; }
		public uint ExtendedId { get; private set; }

		protected Grid BasePresentationGrid { get; set; }
		protected Image BaseProductImage { get; set; }
		protected UIElement BaseDeviceTabShade { get; set; }
		protected TabControl BaseDeviceTabControl { get; set; }
		protected TabItem BaseFirstTabItem { get; set; }
		protected TabItem BaseSecondTabItem { get; set; }
		protected TabItem BaseThirdTabItem { get; set; }
		protected UIElement BaseFirstTabContent { get; set; }
		protected UIElement BaseSecondTabContent { get; set; }
		protected UIElement BaseThirdTabContent { get; set; }
		protected bool BaseIsTabContentSeparated { get; set; }
		protected CheckBox BaseGlobalButtonSwapCheckbox { get; set; }
		protected CheckBox BaseButtonSwapCheckbox { get; set; }
		protected ItemsControl BasePointClickOptionsList { get; set; }
		protected AppProfStripPanel BaseAppProfStripPanel { get; set; }

		// This mouse shares no dictionaries.
		protected List<ResourceDictionary> BaseDictionaries { get; } = new List<ResourceDictionary>();

		public virtual void AddedToView(bool fromDevSel)
		{
			PostToMgr.SendGetAppProfiles(this.DeviceId, this._customGestureFeatureId);

			if (this.BaseThirdTabItem.IsSelected)
				this.FadeInScreenArrangementControl();
		}

		protected virtual void DeviceTab_Changed(object sender, SelectionChangedEventArgs e)
		{
			// When each tab's content lives outside the TabControl, visibility is set here so only
			// the selected tab's content shows.
			if (this.BaseIsTabContentSeparated)
			{
				this.BaseFirstTabContent.Visibility = this.BaseFirstTabItem.IsSelected ? Visibility.Visible : Visibility.Collapsed;
				this.BaseSecondTabContent.Visibility = this.BaseSecondTabItem.IsSelected ? Visibility.Visible : Visibility.Collapsed;
				this.BaseThirdTabContent.Visibility = this.BaseThirdTabItem.IsSelected ? Visibility.Visible : Visibility.Collapsed;
			}

			if (this.BaseThirdTabItem.IsSelected)
				this.ShowScreenArrangementControl();
			else
				this.HideScreenArrangementControl();
		}

		protected void SetAppProfile(object appProfile)
		{
			this.BaseAppProfStripPanel.SelectedItem = appProfile;
		}

		public virtual void ShowScreenArrangementControl()
		{
			// Hidden rather than Collapsed keeps the image's space in the layout while the
			// arrangement is shown.
			this.BaseProductImage.Visibility = Visibility.Hidden;
		}

		public virtual void HideScreenArrangementControl()
		{
			this.BaseProductImage.Visibility = Visibility.Visible;
		}

		public virtual void FadeInScreenArrangementControl()
		{
			this.BaseProductImage.Visibility = Visibility.Hidden;
		}
	}
}
