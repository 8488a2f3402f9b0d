// Part of the stand-in, not of DevExpress: a DataGridView whose new-row line works under Mono.
// Mono's own new-row code (OnUserAddedRow) runs again from inside itself, commits the first new
// row blank and loses what is typed. So a bound grid adds the row itself, once the user starts
// typing in the new-row line. GridControl and the program's plain grids share it.
using System.Windows.Forms;

namespace DevExpress.Stub
{
    public class MonoDataGridView : DataGridView
    {
        private bool adding;

        private CurrencyManager Manager
        {
            get { return DataSource == null || BindingContext == null ? null : BindingContext[DataSource, DataMember] as CurrencyManager; }
        }

        /// <summary>
        /// Mono's version is left out for a bound grid: OnCellBeginEdit adds the row.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (Manager == null)
            {
                base.OnUserAddedRow(e);
            }
        }

        /// <summary>
        /// The first key typed in the new-row line adds an item to the list and commits it, in a
        /// row above the new-row line, and the edit goes on in that row.
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            CurrencyManager manager = Manager;
            if (manager == null || adding || e.RowIndex != NewRowIndex || Rows[e.RowIndex].DataBoundItem != null)
            {
                base.OnCellBeginEdit(e);
                return;
            }
            adding = true;
            try
            {
                manager.AddNew();
                manager.EndCurrentEdit();
                // Mono's DataView tells of the committed row a second time: one grid row too many.
                while (Rows.Count - 1 > manager.Count)
                {
                    Rows.RemoveAt(Rows.Count - 2);
                }
            }
            finally
            {
                adding = false;
            }
            e.Cancel = true;
            BeginEdit(true);
        }
    }
}
