/*
 * Each type here is empty. Two of them share the name Preload and differ only by namespace, and
 * IntegerUpDown alone derives from a WPF Control.
 */
using System.Windows.Controls;

// Types that the Preloader constructs only to load their assemblies.
namespace PelviTia.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace PelviTia.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace PelviTia.Wpf.Common
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}

namespace PelviTia.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace PelviTia.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
