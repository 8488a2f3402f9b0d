/*
 * Tallies the rows of one table of the shared data set as not started, started or finished, then
 * adds a pie series of the three counts to reportchart; the counts are taken once, when the
 * control is built.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace ProjectManagementStudio
{
    public partial class ProjectReport : UserControl
    {
        /// <summary>
        /// Shows the table's tasks in one pie by state. A finished task counts as finished
        /// whatever its Started, and DBNull counts as false.
        /// </summary>
        public ProjectReport(string table)
        {
            InitializeComponent();
            int notstarted = 0;
            int started = 0;
            int finished = 0;
            // Tables[table] gives null for a name the data set lacks, and reading its Rows then
            // throws.
            foreach (DataRow row in Singleton.myDataSet.Tables[table].Rows)
            {
                // Deleted rows must be skipped first, because reading a field of a deleted row
                // throws DeletedRowInaccessibleException.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                if (true.Equals(row["Finished"]))
                {
                    finished++;
                }
                else if (true.Equals(row["Started"]))
                {
                    started++;
                }
                else
                {
                    notstarted++;
                }
            }
            Series series = new Series("Tasks", ViewType.Pie);
            series.Points.Add(new SeriesPoint("Not started", new double[] { notstarted }));
            series.Points.Add(new SeriesPoint("Started", new double[] { started }));
            series.Points.Add(new SeriesPoint("Finished", new double[] { finished }));
            reportchart.Series.Add(series);
        }
    }
}
