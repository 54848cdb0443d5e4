// Stand-in for the grid library's tab controls: the library is commercial and no registry here
// serves it. They are WPF's TabControl and TabItem under the names MainWindow.xaml uses.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.UI.Xaml.Grid")]

namespace Syncfusion.UI.Xaml.Grid
{
    public class TabControlExt : TabControl
    {
    }

    public class TabItemExt : TabItem
    {
    }
}
