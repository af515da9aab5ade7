/*
 * Creates and discards one object from each of several libraries, then records a fixed telemetry
 * event, so calling Load makes the runtime load those assemblies and run their type initializers.
 */
using BrateRo.Wpf.Extensions;
using BrateRo.Wpf.Styles;
using BrateRo.Wpf.Controls;
using BrateRo.Wpf.Common;
using Ac.WpfControls;
using BrateRo.TreeListViewControl.TreeListViewCustom;
using BrateRo.HelpWindow.ToolTipModlessWindow;
using BrateRo.Microsoft.Xaml.Behaviors.Media;
using BrateRo.DataAnalytics;

namespace BrateRo.Wpf.Preload;

public static class Preloader
{
  public static void Load()
  {
    new BrateRo.Wpf.Extensions.WpfStylesPreload();

    new BrateRo.Wpf.Styles.WpfStylesPreload();
    new BrateRo.Wpf.Controls.Preload();
    new BrateRo.Wpf.Common.Preload();
    new Ac.WpfControls.IntegerUpDown();
    new TextChangedBehavior();
    new HelpItem();
    new PlaySoundAction();

    // The returned event is discarded.
    TelemetryEvent.Create("dummy", "dummy", 1);
  }
}
