using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace ProjectManagementStudio
{
    public partial class CostPlus : UserControl
    {
        public CostPlus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Charts the cumulative cost by date: the people assigned in the Worker of the table's
        /// first row, the rows of the Cost table, and their total. Rows holding DBNull where a
        /// value is needed are skipped.
        /// </summary>
        public CostPlus(string table)
        {
            InitializeComponent();
            DataTable dt = Singleton.myDataSet.Tables[table];
            SortedDictionary<DateTime, double> people = new SortedDictionary<DateTime, double>();
            SortedDictionary<DateTime, double> costs = new SortedDictionary<DateTime, double>();
            SortedDictionary<DateTime, double> total = new SortedDictionary<DateTime, double>();

            Worker w = dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["Worker"] as Worker : null;
            if (w != null)
            {
                foreach (WorkerElement we in w.wl)
                {
                    DataRow[] found = dt.Select("Id = " + we.TaskId);
                    if (found.Length == 0)
                    {
                        continue;
                    }
                    // The actual dates replace the planned ones once the task is started or
                    // finished, as agenda does.
                    object start = true.Equals(found[0]["Started"]) ? found[0]["DateStarted"] : found[0]["DateStart"];
                    object end = true.Equals(found[0]["Finished"]) ? found[0]["DateEnded"] : found[0]["DateEnd"];
                    if (!(start is DateTime) || !(end is DateTime))
                    {
                        continue;
                    }
                    int cost;
                    try
                    {
                        cost = we.cost();
                    }
                    catch (InvalidCastException)
                    {
                        // The person's Cost is DBNull.
                        continue;
                    }
                    sortedmanday s = new sortedmanday((DateTime)start, (DateTime)end, we.ChargeInManDay, cost, (DateTime)end - (DateTime)start);
                    for (int day = 0; day < s.nbday; day++)
                    {
                        Add(people, s.datestart.AddDays(day), s.perday);
                        Add(total, s.datestart.AddDays(day), s.perday);
                    }
                }
            }

            DataTable other = Singleton.myDataSet.Tables["Cost"];
            if (other != null)
            {
                foreach (DataRow row in other.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row["HowMuch"] is int && row["PlannedDate"] is DateTime)
                    {
                        Add(costs, (DateTime)row["PlannedDate"], (int)row["HowMuch"]);
                        Add(total, (DateTime)row["PlannedDate"], (int)row["HowMuch"]);
                    }
                }
            }

            costchart.Series.Add(Cumulative("People", people));
            costchart.Series.Add(Cumulative("Cost", costs));
            costchart.Series.Add(Cumulative("Total", total));
        }

        private static void Add(SortedDictionary<DateTime, double> amounts, DateTime date, double amount)
        {
            double sum;
            amounts.TryGetValue(date, out sum);
            amounts[date] = sum + amount;
        }

        /// <summary>
        /// One point a date, valued at the sum of the amounts up to that date.
        /// </summary>
        private static Series Cumulative(string name, SortedDictionary<DateTime, double> amounts)
        {
            Series series = new Series(name, ViewType.Line);
            double sum = 0;
            foreach (KeyValuePair<DateTime, double> amount in amounts)
            {
                sum += amount.Value;
                series.Points.Add(new SeriesPoint(amount.Key, new double[] { sum }));
            }
            return series;
        }
    }
}
