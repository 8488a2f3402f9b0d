/*
 * Builds HTML table markup for printable task cards from the shared Singleton.myDataSet.
 * create_postit renders a small yellow note for one task. It combines that task's Summary, Done
 * and Owner columns from the "WBS.wbs" table with the entries in the given Worker's wl list whose
 * TaskId matches. main_postit renders a larger sheet with the same columns, the caller's subtask
 * count and planned dates, and the task's tests from the "Quality" table.
 */
namespace ProjectManagementStudio
{
    using System;

    internal class Radiator
    {
        /// <summary>
        /// The id must match a row in "WBS.wbs", or indexing the empty Select result throws. The
        /// task text is inserted exactly as given.
        /// </summary>
        public static string create_postit(int id, string task, Worker w)
        {
            string workers = "";
            for (int i = 0; i < w.wl.Count; i++)
            {
                if (w.wl[i].TaskId == id)
                {
                    // Each matching entry adds one line, so surname S with ChargeInManDay 3 gives
                    // "S - 3md<br />". With no match, the Who cell stays empty.
                    workers = workers + w.wl[i].WhoSurname + " - " + w.wl[i].ChargeInManDay + "md<br />";
                }
            }
            // The same Select runs three times, once per column, and each time only the first
            // matching row is read.
            return ("<table width=\"450\" height=\"360\" border=\"1\" cellpadding=\"10\" bgcolor=\"#FFFF99\"><tr><th scope=\"col\" valign=\"top\"> <table width=\"98%\" height=\"363\" border=\"0\" cellpadding=\"5\"><tr ><td height=\"33\" colspan=\"3\" align=\"center\" ><strong>#" + id + " - " + task + "</strong></td></tr><tr ><td height=\"100\" colspan=\"3\" align=\"justify\" valign=\"top\">Summary: " + Singleton.myDataSet.Tables["WBS.wbs"].Select("Id=" + id)[0]["Summary"] + "</td></tr><tr ><td height=\"91\" colspan=\"3\" align=\"justify\" valign=\"top\">Done: " + Singleton.myDataSet.Tables["WBS.wbs"].Select("Id=" + id)[0]["Done"] + "</td></tr><tr ><td width=\"81\" height=\"23\"><b><font size=\"-2\">Start Date</font></b></td><td width=\"126\" font size=\"-2\">&nbsp;</td><td width=\"177\"><b><font size=\"-2\">Who</font></b></td></tr><tr ><td height=\"23\"><b><font size=\"-2\">End Date</font></b></td><td font size=\"-2\">&nbsp;</td><td font size=\"-2\" rowspan=\"3\">" + workers + "</td></tr><tr ><td height=\"23\"><b><font size=\"-2\">Owner</font></b></td><td font size=\"-2\">" + Singleton.myDataSet.Tables["WBS.wbs"].Select("Id=" + id)[0]["Owner"] + "</td></tr><tr  ><td height=\"23\" ><b><font size=\"-2\">Total Man-Day</font></b></td><td font size=\"-2\">&nbsp;</td></tr></table></th></tr></table>");
        }

        /// <summary>
        /// Task is only the heading text and is not checked against the WBS row. Dates print
        /// through ToShortDateString, so their format follows the current culture.
        /// </summary>
        public static string main_postit(string Task, int id, int nsub, DateTime dstart, DateTime dend)
        {
            // Collects every Quality row for this task, one test per line, in table order.
            string tests = "";
            for (int i = 0; i < Singleton.myDataSet.Tables["Quality"].Rows.Count; i++)
            {
                // The cast requires TaskId to hold boxed int values; a DBNull or any other numeric
                // type throws InvalidCastException.
                if (((int) Singleton.myDataSet.Tables["Quality"].Rows[i]["TaskId"]) == id)
                {
                    tests = tests + Singleton.myDataSet.Tables["Quality"].Rows[i]["Test"] + "<br />";
                }
            }
            // As in create_postit, a DBNull Summary, Done or Owner prints as empty text.
            return "<table width=\"800\" height=\"600\" border=\"1\"><tr><td height=\"600\" valign=\"top\"><table width=\"100%\" border=\"0\" ><tr><td colspan=\"2\" bgcolor=\"#CCCCCC\"><div align=\"center\"><strong><font size=\"+3\">" + Task + "</font></strong></div></td></tr><tr><td height=\"200\" colspan=\"2\" bgcolor=\"#FFFFFF\">Summary: " + Singleton.myDataSet.Tables["WBS.wbs"].Select("Id=" + id)[0]["Summary"] + "</td></tr><tr><td height=\"140\" colspan=\"2\" bgcolor=\"#FFFFFF\">Done: " + Singleton.myDataSet.Tables["WBS.wbs"].Select("Id=" + id)[0]["Done"] + "</td></tr><tr height=\"200\"><td width=\"53%\" bgcolor=\"#FFFFFF\"><table width=\"100%\" border=\"1\" height=\"200\" ><tr><td width=\"179\" ><strong>Task ID</strong></td><td width=\"126\" >" + id.ToString() + "</td></tr><tr><td><strong>Number of SubTasks</strong></td><td>" + nsub.ToString() + "</td></tr><tr><td ><strong>Planned Start Date</strong></td><td>" + dstart.ToShortDateString() + "</td></tr><tr><td><strong>Planned  End Date</strong></td><td>" + dend.ToShortDateString() + "</td></tr><tr><td><strong>Owner</strong></td><td>" + Singleton.myDataSet.Tables["WBS.wbs"].Select("Id=" + id)[0]["Owner"] + "</td></tr><tr><td><strong>Real Start Date</strong></td><td>&nbsp;</td></tr><tr><td><strong>Real End Date</strong></td><td>&nbsp;</td></tr></table></td><td width=\"47%\" bgcolor=\"#FFFFFF\"><table width=\"100%\" height=\"200\" border=\"1\" cellpadding=\"10\"><tr><th height=\"23\"  align=\"left\"  scope=\"col\">Quality</th></tr><tr><td  >" + tests + "</td></tr></table></td></tr></table></table>";
        }
    }
}
