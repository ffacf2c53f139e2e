/*
 * Creates and discards one instance of several types from other namespaces, so that their
 * assemblies are loaded and their constructors run when Load is called.
 */
using PelviTia.HelpWindow;
using PelviTia.TreeListViewControl;
using Ac.WpfControls;
using PelviTia.Wpf.Extensions;
using PelviTia.Wpf.Styles;
using Microsoft.Xaml.Behaviors.Media;

namespace PelviTia.Wpf.Preload;

public static class Preloader
{
    /// <summary>
    /// Only the side effects of loading and constructing remain, because each new instance is
    /// discarded. If any constructor throws, the later lines never run.
    /// </summary>
    public static void Load()
    {
        // Extensions
        _ = new Extensions.WpfStylesPreload();

        // Styles
        _ = new Styles.WpfStylesPreload();

        // Controls
        _ = new Controls.Preload();

        // Common
        _ = new Common.Preload();

        // IntegerUpDown
        _ = new IntegerUpDown();

        // TreeListViewCustom
        _ = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

        // HelpWindow
        _ = new HelpWindow.ToolTipModlessWindow.HelpItem();

        // Microsoft.Xaml.Behaviors (PlaySoundAction)
        _ = new PlaySoundAction();
    }
}
