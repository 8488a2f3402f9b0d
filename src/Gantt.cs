using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ProjectManagementStudio
{
    public partial class Gantt : UserControl
    {
        const int textwidth = 250;
        const int lineheight = 26;
        const int top = 30;

        /// <summary>
        /// The task and its descendants in display order, computed once by the constructor.
        /// </summary>
        internal List<GanttLine> lines = new List<GanttLine>();
        DateTime first;
        float daywidth = 20;
        int labelstep = 7;

        /// <summary>
        /// Shows the task Id defaultid and all its descendants, each below its parent. A task
        /// whose planned dates are DBNull gets no line, but its children do.
        /// </summary>
        public Gantt(DataTable wbs, int defaultid)
        {
            InitializeComponent();
            DataRow[] found = wbs.Select("Id = " + defaultid);
            if (found.Length > 0)
            {
                addline(wbs, found[0]);
            }
            if (lines.Count == 0)
            {
                return;
            }
            first = DateTime.MaxValue;
            DateTime last = DateTime.MinValue;
            foreach (GanttLine line in lines)
            {
                foreach (DateTime? date in new DateTime?[] { line.start, line.end, line.started, line.ended })
                {
                    if (date != null && date < first) first = date.Value;
                    if (date != null && date > last) last = date.Value;
                }
            }
            first = first.Date;
            // The days narrow to keep the panel within 30000 px, past which X11 wraps the width,
            // and the dates on top stay at least 80 px apart.
            int days = (int)(last - first).TotalDays + 2;
            daywidth = Math.Min(20, 30000f / days);
            labelstep = 7 * (int)Math.Ceiling(80 / (7 * daywidth));
            ganttdiag.Size = new Size(textwidth + (int)(days * daywidth) + 100, top + lines.Count * lineheight + 20);
        }

        void addline(DataTable wbs, DataRow row)
        {
            int id = (int)row["Id"];
            if (row["DateStart"] is DateTime && row["DateEnd"] is DateTime)
            {
                GanttLine line = new GanttLine();
                line.id = id;
                line.text = "#" + id + " " + row["Task"];
                line.start = (DateTime)row["DateStart"];
                line.end = (DateTime)row["DateEnd"];
                // An unfinished task has been running until today.
                if (true.Equals(row["Started"]) && row["DateStarted"] is DateTime)
                {
                    line.started = (DateTime)row["DateStarted"];
                    line.ended = true.Equals(row["Finished"]) && row["DateEnded"] is DateTime ? (DateTime)row["DateEnded"] : DateTime.Today;
                }
                // Finished is tested after Started, as in the WBS diagram.
                line.color = Color.Black;
                if (true.Equals(row["Started"])) line.color = Color.DarkOrange;
                if (true.Equals(row["Finished"])) line.color = Color.Green;
                lines.Add(line);
            }
            foreach (DataRow child in wbs.Select("RefId = " + id, "Id ASC"))
            {
                // A task that is its own parent would never end the recursion.
                if ((int)child["Id"] != id)
                {
                    addline(wbs, child);
                }
            }
        }

        float xof(DateTime date)
        {
            return textwidth + (float)(date - first).TotalDays * daywidth;
        }

        /// <summary>
        /// Draws a date every labelstep days on top, then a line a task: its text, its planned bar
        /// outlined and its actual span filled beneath, both in the task's colour.
        /// </summary>
        private void ganttdiag_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            using (Font font = new Font("Arial", 9))
            {
                for (DateTime day = first; xof(day) < ganttdiag.Width && lines.Count > 0; day = day.AddDays(daywidth >= 5 ? 1 : labelstep))
                {
                    g.DrawLine(Pens.LightGray, xof(day), top - 5, xof(day), ganttdiag.Height);
                    if ((day - first).Days % labelstep == 0 && xof(day) + 80 < ganttdiag.Width)
                    {
                        g.DrawString(day.ToShortDateString(), font, Brushes.Blue, xof(day), 5);
                    }
                }
                for (int i = 0; i < lines.Count; i++)
                {
                    GanttLine line = lines[i];
                    int y = top + i * lineheight;
                    using (SolidBrush brush = new SolidBrush(line.color))
                    using (Pen pen = new Pen(line.color))
                    {
                        g.DrawString(line.text, font, brush, new RectangleF(5, y + 4, textwidth - 10, lineheight - 4));
                        g.FillRectangle(Brushes.LightSteelBlue, xof(line.start), y + 3, Math.Max(xof(line.end) - xof(line.start), 2), 10);
                        g.DrawRectangle(pen, xof(line.start), y + 3, Math.Max(xof(line.end) - xof(line.start), 2), 10);
                        if (line.started != null)
                        {
                            g.FillRectangle(brush, xof(line.started.Value), y + 15, Math.Max(xof(line.ended.Value) - xof(line.started.Value), 2), 7);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// A line of the Gantt: the task, its planned span, and its actual span once started (ended
    /// is today while the task runs), or null for both.
    /// </summary>
    class GanttLine
    {
        public int id;
        public string text;
        public DateTime start, end;
        public DateTime? started, ended;
        public Color color;
    }
}
