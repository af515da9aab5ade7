/*
 * Constructing this class, directly or through Load, calls Preloader.Load as its only effect.
 */
using BrateRo.Wpf.Preload;

namespace BrateRo.SmartBrowser.Wpf.Styles
{
	public class SmartBrowserWpfStylesHack
	{
		public SmartBrowserWpfStylesHack()
		{
			Preloader.Load();
		}

		public static void Load()
		{
			// The instance is discarded; only the constructor's call matters.
			_ = new SmartBrowserWpfStylesHack();
		}
	}
}
