// Stand-in for the grid library's data grid: the library is commercial and no registry here serves
// it. It is WPF's DataGrid with the attributes that MainWindow.xaml sets and DataGrid lacks; each
// that DataGrid has an equivalent for is set onto it, the others are only kept.
using System.Windows;
using System.Windows.Controls;

namespace Syncfusion.UI.Xaml.Grid
{
    public enum GridSelectionMode
    {
        Single,
        Multiple
    }

    public enum GridEditTrigger
    {
        OnTap
    }

    public enum GridColumnSizer
    {
        None,
        SizeToHeader
    }

    public class SfDataGrid : DataGrid
    {
        #region Selection
        /// <summary>
        /// Registered on this class so that XAML finds it before DataGrid's own SelectionMode;
        /// Multiple lets the user select several rows, as DataGrid's Extended does.
        /// </summary>
        public static readonly new DependencyProperty SelectionModeProperty = DependencyProperty.Register(
            "SelectionMode", typeof(GridSelectionMode), typeof(SfDataGrid),
            new PropertyMetadata(GridSelectionMode.Single, (d, e) => ((DataGrid)d).SelectionMode =
                (GridSelectionMode)e.NewValue == GridSelectionMode.Multiple ? DataGridSelectionMode.Extended : DataGridSelectionMode.Single));

        public new GridSelectionMode SelectionMode
        {
            get { return (GridSelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }
        #endregion

        #region Kept only
        public bool AllowRowHoverHighlighting { get; set; }
        public GridEditTrigger EditTrigger { get; set; }
        public bool AutoGenerateRelations { get; set; }
        #endregion

        #region Set onto DataGrid
        private GridColumnSizer columnSizer;
        public GridColumnSizer ColumnSizer
        {
            get { return columnSizer; }
            set
            {
                columnSizer = value;
                if (value == GridColumnSizer.SizeToHeader)
                    ColumnWidth = DataGridLength.SizeToHeader;
            }
        }
        public bool AllowResizingColumns { get { return CanUserResizeColumns; } set { CanUserResizeColumns = value; } }
        public bool AllowDeleting { get { return CanUserDeleteRows; } set { CanUserDeleteRows = value; } }
        public bool AllowEditing { get { return !IsReadOnly; } set { IsReadOnly = !value; } }
        public bool AllowDraggingColumns { get { return CanUserReorderColumns; } set { CanUserReorderColumns = value; } }
        #endregion
    }
}
