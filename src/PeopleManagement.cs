/*
 * Lets the user edit the shared People table of Singleton.myDataSet in a grid, filling defaults
 * into new rows while the dialog is open and repairing bad cells when it closes. Only the
 * DataTable constructor binds the grid and subscribes to TableNewRow; the FormClosing handler
 * commits the pending edit, fixes every row and unsubscribes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    public partial class PeopleManagement : Form 
    {
        DataTable dt;
 

        public PeopleManagement()
        {
            InitializeComponent();
        }

        public PeopleManagement(DataTable dt)
        {
            InitializeComponent();
            this.dt = dt;
            BindingSource bs = new BindingSource();
            bs.DataSource = Singleton.myDataSet.Tables["People"];
            HumanRessources.DataSource = bs;
            // Fills defaults into rows created on the shared People table until the dialog closes.
            Singleton.myDataSet.Tables["People"].TableNewRow += new DataTableNewRowEventHandler(PeopleManagement_TableNewRow);
            // The uid column exists only once DataSource is set above, so this line must come
            // after the binding.
            HumanRessources.Columns["uid"].Visible = false;
        }

        void PeopleManagement_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            // Every new row gets a fresh GUID string as uid, plus Cost 100 and MaxOccupationTimePC
            // 100, before the user types anything.
            e.Row["uid"] = (System.Guid.NewGuid()).ToString();
            e.Row["Cost"] = 100;
            e.Row["MaxOccupationTimePC"] = 100;
        }

        private void PeopleManagement_Load(object sender, EventArgs e)
        {

        }

        private void PeopleManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pushes a cell still being edited into the table, so AcceptChanges keeps it and the
            // loop below checks it.
            HumanRessources.CommitEdit((DataGridViewDataErrorContexts)0);

            Singleton.myDataSet.AcceptChanges();
            // Each cast below throws when the cell holds DBNull or a value of another type, and
            // the catch writes a default: Cost 0, MaxOccupationTimePC 100, and Name, Team and
            // Position set to their column names. Ressource reads these five columns with direct
            // casts.
            for (int i = 0; i < Singleton.myDataSet.Tables["People"].Rows.Count; i++)
            {
                try
                {
                    System.Int32 c = (System.Int32)Singleton.myDataSet.Tables["People"].Rows[i]["Cost"];
                }
                catch (Exception)
                {
                    Singleton.myDataSet.Tables["People"].Rows[i]["Cost"] = 0;

                }
                
                try
                {
                    System.Int32 c = (System.Int32)Singleton.myDataSet.Tables["People"].Rows[i]["MaxOccupationTimePC"];
                }
                catch (Exception)
                {
                    Singleton.myDataSet.Tables["People"].Rows[i]["MaxOccupationTimePC"] = 100;

                }
                
                try
                {
                    String c = (System.String)Singleton.myDataSet.Tables["People"].Rows[i]["Name"];
                }
                catch (Exception)
                {
                    Singleton.myDataSet.Tables["People"].Rows[i]["Name"] = "Person";

                }
                try
                {
                    String c = (System.String)Singleton.myDataSet.Tables["People"].Rows[i]["Team"];
                }
                catch (Exception)
                {
                    Singleton.myDataSet.Tables["People"].Rows[i]["Team"] = "Team";

                }
                try
                {
                    String c = (System.String)Singleton.myDataSet.Tables["People"].Rows[i]["Position"];
                }
                catch (Exception)
                {
                    Singleton.myDataSet.Tables["People"].Rows[i]["Position"] = "Position";

                }
                
            }     
            // Accepts the defaults just written, so the table is left with no pending changes.
            Singleton.myDataSet.AcceptChanges();
            // A new delegate for the same instance and method compares equal, so this removes the
            // handler added in the constructor.
            Singleton.myDataSet.Tables["People"].TableNewRow -= new DataTableNewRowEventHandler(PeopleManagement_TableNewRow);
        }

        private void HumanRessources_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



      
    }
}
