/*
 * Gives a links bar its appearance: it picks main-menu, status-bar or plain bar defaults from the
 * manager's controller, then merges them with the paint style colors for the same style.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;

namespace DevExpress.XtraBars.ViewInfo {
	public class CustomLinksControlViewInfo : CustomControlViewInfo {
		public CustomLinksControlViewInfo(BarManager manager, BarDrawParameters parameters, CustomControl bar) : base(manager, parameters, bar) { }

		protected virtual BarAppearance DefaultBarApperanceStyle { 
			get { return BarAppearance.Bar;} 
		}

		protected virtual AppearanceObject DefaultBarAppearance {
			get {
				// MainMenu and StatusBar get their own defaults, and any other value falls through
				// to the Bar defaults.
				switch (DefaultBarApperanceStyle) {
					case BarAppearance.MainMenu: return Manager.GetController().AppearancesBar.MainMenu;
					case BarAppearance.StatusBar: return Manager.GetController().AppearancesBar.StatusBar;
				}
				return Manager.GetController().AppearancesBar.Bar;
			}
		}


		protected override void UpdateAppearance() {
			// Both sources are keyed by DefaultBarApperanceStyle, so a subclass that overrides it
			// changes them together.
			AppearanceHelper.Combine(Appearance, DefaultBarAppearance, Manager.GetController().PaintStyle.DrawParameters.Colors.Appearance(DefaultBarApperanceStyle));
		}
	}
}
