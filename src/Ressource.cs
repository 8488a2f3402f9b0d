/*
 * Charts each person's load over time: a combo lists the People rows, and Add Activity plots the
 * selected person's assignments as a curve. The TableName constructor loads the task table, the
 * people list and the Worker assignment list into fields. showactivity_Click joins assignments to
 * task rows, then sweeps their start and end dates to build the points. Each click adds one
 * series, and Clear removes them all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    public partial class Ressource : UserControl
    {

        /// <summary>
        /// Task table searched by Id for each matching assignment in showactivity_Click.
        /// </summary>
        DataTable dt;
        public Ressource()
        {
            InitializeComponent();
        }
        public Ressource(string TableName)
        {
            List<PeopleList> DataSource = new List<PeopleList>();
            InitializeComponent();
            dt = Singleton.myDataSet.Tables[TableName];

            // ADD PEOPLE NUMBERS 
            for(int i = 0;i < Singleton.myDataSet.Tables["People"].Rows.Count;i++)
            {
                PeopleList pl = new PeopleList();
                // These direct casts throw on a DBNull cell; PeopleManagement's close handler
                // fills defaults for all of these columns except uid.
                pl.Name = (String)Singleton.myDataSet.Tables["People"].Rows[i]["Name"];
                pl.Position = (String)Singleton.myDataSet.Tables["People"].Rows[i]["Position"];
                pl.Team = (String)Singleton.myDataSet.Tables["People"].Rows[i]["Team"];
                pl.MaxOccupiedTimePc = (Int32)Singleton.myDataSet.Tables["People"].Rows[i]["MaxOccupationTimePC"];
                pl.uid = (String)Singleton.myDataSet.Tables["People"].Rows[i]["uid"];
                pl.Cost = (Int32)Singleton.myDataSet.Tables["People"].Rows[i]["Cost"];
                DataSource.Add(pl);
            }
            
            // showactivity_Click casts SelectedItem back to PeopleList, which holds because the
            // combo is bound to this list.
            PeopleSelector.DataSource = DataSource;

            // All assignments come from the Worker in the first row of this table; a table with no
            // rows has none.
            Worker w = Singleton.myDataSet.Tables[TableName].Rows.Count > 0 ? (Worker)Singleton.myDataSet.Tables[TableName].Rows[0]["Worker"] : new Worker();
            ws = new BindingSource();
            ws.DataSource = w.wl;

            // Removes the two sample series the designer created, so the chart starts empty.
            viewressource.Series.Clear();

        }

        

        /// <summary>
        /// Wraps the first-row Worker's wl list; showactivity_Click reads it by index and casts
        /// each item to WorkerElement.
        /// </summary>
        BindingSource ws;

      
        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void showactivity_Click(object sender, EventArgs e)
        {
            if (PeopleSelector.SelectedItem != null)
            {

                PeopleList pl = (PeopleList)PeopleSelector.SelectedItem;
                // Clicking again for the same person adds a second series with the same name.
                DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series(pl.Name, DevExpress.XtraCharts.ViewType.Spline);
                viewressource.Series.Add(series);
                List<agenda> tasks = new List<agenda>();
                for (int i = 0; i < ws.Count; i++)
                {

                    WorkerElement we = (WorkerElement)ws[i];
                    if (we.uid == pl.uid)
                    {
                        
                        DataRow[] foundRows;
                        // Assumes the task Id exists, since no match makes foundRows[0] throw. An
                        // empty started or ended date is read as the planned one.
                        foundRows = dt.Select("Id = " + we.TaskId);
                        tasks.Add(new agenda((DateTime)foundRows[0]["DateStart"], (DateTime)foundRows[0]["DateEnd"], foundRows[0]["DateStarted"] as DateTime? ?? (DateTime)foundRows[0]["DateStart"], foundRows[0]["DateEnded"] as DateTime? ?? (DateTime)foundRows[0]["DateEnd"], (Boolean)foundRows[0]["Started"], (Boolean)foundRows[0]["Finished"], we.ChargeInManDay, we.Occupied_Time));

                    }


                }

                // Sweep over both orders: before each end, every start not after that end adds its
                // appropriation to load and records a point, then the end subtracts its own and
                // records one. With A (dstart 1, dend 5, appropriation 50) and B (3, 8, 30) the
                // points are (1,50), (3,80), (5,30), (8,0). A start on the same date as an end is
                // counted before that end drops.
                var bystart = tasks.OrderBy(agenda => agenda.dstart).ToList();
                var byend = tasks.OrderBy(agenda => agenda.dend).ToList();
                List<sortedelement> sorted = new List<sortedelement>();
                int nextstart = 0;
                double load = 0;
                for (int end = 0; end < bystart.Count; end++)
                {
                    if (nextstart < bystart.Count )
                    {
                            if (bystart[nextstart].dstart <= byend[end].dend)
                            {
                                while (bystart[nextstart].dstart <= byend[end].dend)
                                {

                                    load += bystart[nextstart].appropriation;
                                    sorted.Add(new sortedelement(bystart[nextstart].dstart, load));
                                    nextstart++;
                                    // Stops once every start is consumed; the remaining ends only
                                    // subtract.
                                    if (nextstart > bystart.Count - 1)
                                    {
                                        break;
                                    }
                                }
                             

                            }
                    }
                    load -= byend[end].appropriation;
                    sorted.Add(new sortedelement(byend[end].dend, load));

                }

                // With no matching assignments the list is empty and the series has no points.
                for (int i = 0; i < sorted.Count; i++)
                {
                    DevExpress.XtraCharts.SeriesPoint point = new DevExpress.XtraCharts.SeriesPoint(sorted[i].date, new double[] { sorted[i].charge });
                    series.Points.Add(point);
                }
            

           
                 }
          }

        private void clear_Click(object sender, EventArgs e)
        {
            // Removes every series added by Add Activity.
            viewressource.Series.Clear();
        }

        private void PeopleSelector_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        
    }
}
