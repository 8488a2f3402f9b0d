using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace ProjectManagementStudio
{
    /// <summary>
    /// A document showing one whole shared table (Risk, Decisions, Quality, ToDo or Cost), the
    /// rows of every task with their TaskId, editable, with a line for a new row.
    /// </summary>
    public partial class Grid : UserControl
    {
        public Grid(string table)
        {
            InitializeComponent();
            BindingSource bs = new BindingSource();
            bs.DataSource = Singleton.myDataSet.Tables[table];
            gridcontrol.DataSource = bs;
            gridview.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        }
    }
}
