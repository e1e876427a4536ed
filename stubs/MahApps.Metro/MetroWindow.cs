// Stand-in for MahApps.Metro's MetroWindow: a plain WPF Window, with none of the package's styling.
namespace MahApps.Metro.Controls
{
    using System.Windows;

    public class MetroWindow : Window
    {
    }
}
