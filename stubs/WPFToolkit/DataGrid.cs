// Stand-in for the WPF Toolkit's DataGrid, which no registry serves here: WPF's own DataGrid does the work.
namespace Microsoft.Windows.Controls
{
    public class DataGrid : System.Windows.Controls.DataGrid
    {
    }
}
