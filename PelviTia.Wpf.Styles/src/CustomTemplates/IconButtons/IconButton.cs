/*
 * A WPF button type that adds no behaviour of its own.
 */
using System.Windows.Controls;

namespace PelviTia.Wpf.Styles.CustomTemplates.IconButtons;

public class IconButton : Button
{
}
