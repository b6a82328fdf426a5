// Stand-in for MahApps.Metro, which no registry here serves: a plain WPF window and a plain
// selection box under the names and the XAML namespace that the add-in's windows use.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    /// <summary>Stand-in for MahApps' styled window: an ordinary WPF Window.</summary>
    public class MetroWindow : Window
    {
    }

    /// <summary>Stand-in for MahApps' split button: a drop-down list the user picks one item from.</summary>
    public class SplitButton : ComboBox
    {
    }
}
