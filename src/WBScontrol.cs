/*
 * Shows a work-breakdown tree bound to a DataTable next to a panel where a two-level diagram of
 * one chosen node is painted. drawwbs draws that node, its children in a row below it and each
 * child's own children stacked under it. It also stores each block's rectangle in clicarray so
 * getclick can turn a click on the panel back into a task Id, and it keeps the node in LastDraw so
 * Paint, zoom and edit redraw the same view. Add, delete, edit and drag change the bound table or
 * the shared Singleton.myDataSet and then call AcceptChanges. Throughout, a tree node's Id is used
 * as a row index into the DataTable, while the "Id" column holds the task key.
 */
using System;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Drawing.Imaging;
namespace ProjectManagementStudio
{
    public partial class WBScontrol : UserControl
    {
        /// <summary>
        /// Node most recently passed to drawwbs; Paint, zoom, edit and export redraw from it rather
        /// than from the root.
        /// </summary>
        TreeListNode LastDraw;
        /// <summary>
        /// Graphics used by the current drawing: either from the panel's CreateGraphics or, while
        /// saving, from bmp. drawwbs disposes and replaces it on each call.
        /// </summary>
        Graphics g;
        /// <summary>
        /// Assigned only when drawwbs runs with save equal to 1, and then shown as the panel's
        /// background image.
        /// </summary>
        public Bitmap bmp;
        /// <summary>
        /// Hit boxes for the drawn blocks, each an int[5] of {xmin, xmax, ymin, ymax, task Id},
        /// rebuilt on every drawing.
        /// </summary>
        ArrayList clicarray = new ArrayList();
        /// <summary>
        /// Block width in pixels; the zoom buttons move it in steps of 50 within 100..250, paired
        /// with fontsize 6..12 (250 with 12, 200 with 10, 150 with 8, 100 with 6).
        /// </summary>
        int xrect = 250;
        int yrect = 50;
        /// <summary>
        /// Point size of the bold block text; the bulleted grandchild lines use two points less.
        /// </summary>
        int fontsize = 12;
        /// <summary>
        /// Row index (node Id) of the drop target, stored by WBSTree_DragDrop and read by
        /// WBSTree_AfterDragNode.
        /// </summary>
        int TargetID;
        /// <summary>
        /// Row index (node Id) of the dragged node's parent before the move, so its dates can be
        /// rechecked after the drop.
        /// </summary>
        int FromParentId;

        public WBScontrol()
        {
            InitializeComponent();
        }
        // Selection by right click
        private void WBSTree_MouseUp(object sender, MouseEventArgs e)
        {

            // Runs only when the tree is not dragging or editing. The root is focused first, so a
            // right-click outside any row leaves the root focused for the context menu; a click on
            // a row then focuses that row.
            if (WBSTree.State == TreeListState.Regular)
            {
                WBSTree.SetFocusedNode(WBSTree.Nodes.FirstNode);
                TreeListHitInfo info = WBSTree.CalcHitInfo(new Point(e.X, e.Y));
                if (info.HitInfoType == HitInfoType.Row)
                {
                    this.WBSTree.SetFocusedNode(info.Node);
                }
            }

        }

        /// <summary>
        /// Adds a child named New_task under the focused node, commits the whole data set and
        /// redraws the diagram from the root.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {

            add("New_task");
            Singleton.myDataSet.AcceptChanges();
            drawwbs(WBSTree.Nodes[0], 0);
        }
        /// <summary>
        /// Values are given by position and must follow the column order of the bound table. The
        /// third value is the parent's "Id" column, stored as RefId. With no focused node, RefId is
        /// 0.
        /// </summary>
        public void add(string name)
        {
            DataTable dt = (DataTable)WBSTree.DataSource;
            if (WBSTree.FocusedNode != null)
            {
                // The focused node's Id is used as the row index, which assumes tree nodes and
                // table rows share the same order.
                DataRow currentrow = dt.Rows[WBSTree.FocusedNode.Id];

                dt.Rows.Add(null, name, (int)currentrow["Id"]
                                , "Owner"
                                , "Summary"
                                , "Done"
                                , 100
                                , DateTime.Today
                                , new RelationTask()
                                , new DescriptionFiles()
                                , new Worker()
                                , false
                                , ""
                               , false
                               , false
                               , DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today
                   , "Comment");
            }
            else
            {
                dt.Rows.Add(null, name, 0
                                , "Owner"
                                , "Summary"
                                , "Done"
                                , 100
                                , DateTime.Today
                                , new RelationTask()
                                , new DescriptionFiles()
                                , new Worker()
                                , false
                                , ""
                               , false
                               , false
                               , DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today
                   , "Comment");
            }
        }

        private void contextMenuWBS_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)WBSTree.DataSource;
            int indice = WBSTree.FocusedNode.Id;
            if (WBSTree.FocusedNode != null)
                if ((int)dt.Rows[indice]["Id"] != 1)
                {
                    // Any row whose RefId equals this task's Id is a child; one child is enough to
                    // refuse the delete.
                    DataRow[] rows = dt.Select("RefId = " + dt.Rows[indice]["Id"]);
                    if (rows.Length == 0)
                    {
                        int num = 0;
                        //del Via Cost
                        DataRow[] rows2 = Singleton.myDataSet.Tables["Cost"].Select("TaskId=" + (int)dt.Rows[indice]["Id"]);
                        for (num = 0; num < rows2.Length; num++)
                        {
                            rows2[num].Delete();
                        }
                        rows2 = Singleton.myDataSet.Tables["Risk"].Select("TaskId=" + (int)dt.Rows[indice]["Id"]);
                        for (num = 0; num < rows2.Length; num++)
                        {
                            rows2[num].Delete();
                        }
                        rows2 = Singleton.myDataSet.Tables["ToDo"].Select("TaskId=" + (int)dt.Rows[indice]["Id"]);
                        for (num = 0; num < rows2.Length; num++)
                        {
                            rows2[num].Delete();
                        }
                        rows2 = Singleton.myDataSet.Tables["Decisions"].Select("TaskId=" + (int)dt.Rows[indice]["Id"]);
                        for (num = 0; num < rows2.Length; num++)
                        {
                            rows2[num].Delete();
                        }
                        rows2 = Singleton.myDataSet.Tables["Quality"].Select("TaskId=" + (int)dt.Rows[indice]["Id"]);
                        for (num = 0; num < rows2.Length; num++)
                        {
                            rows2[num].Delete();
                        }
                        // Removes the task's entries from the worker list
                        Worker wk = (Worker)Singleton.myDataSet.Tables["WBS.wbs"].Rows[0]["Worker"];
                        // Walks the list backwards so that removing an entry does not shift the
                        // entries still to be checked.
                        for (int i = wk.wl.Count - 1; i >= 0; i--)
                        {
                            WorkerElement wke = wk.wl[i];
                            if (wke.TaskId == (int)dt.Rows[indice]["Id"])
                            {
                                wk.wl.Remove(wke);
                            }
                        }

                        dt.Rows[indice].Delete();
                        // AcceptChanges removes the rows marked deleted above from every table of
                        // the data set.
                        Singleton.myDataSet.AcceptChanges();
                    }
                    else
                    {
                        MessageBox.Show("Cannot delete this node before deleting each item inside", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            drawwbs(WBSTree.Nodes[0], 0);
        }

        /// <summary>
        /// Recursively counts levels below a node, the node itself included. A leaf returns 1, and
        /// a node whose only child is a leaf returns 2.
        /// </summary>
        private int GetDeepestChildNodeLevel(TreeListNode node)
        {
            var childlevels = node.Nodes.Cast<TreeListNode>().Select(GetDeepestChildNodeLevel);
            if (childlevels.Count() == 0)
                return 1;
            else
                return childlevels.Max() + 1;
        }
        void clearclick()
        {
            clicarray.Clear();
        }
        void setnewclick(int xmin, int xmax, int ymin, int ymax, int nodesid)
        {
            clicarray.Add(new int[] { xmin, xmax, ymin, ymax, nodesid });
        }
        /// <summary>
        /// Returns the task Id of the first stored box that strictly contains the point, or -1 when
        /// none does. A point on a box edge counts as outside.
        /// </summary>
        int getclick(int x, int y)
        {
            for (int i = 0; i < clicarray.Count; i++)
            {
                int[] tab = (int[])clicarray[i];
                if (tab[0] < x && tab[1] > x && tab[2] < y && tab[3] > y)
                {
                    return tab[4];
                }
            }
            return -1;
        }
        /// <summary>
        /// Draws one block. Style 0 gives a 3-pixel border in FillColor with centred bold blue
        /// text. Style 1 gives a 1-pixel border with centred bold green text. Any other style gives
        /// a zero-width pen in the panel colour and top-left italic text in FillColor prefixed with
        /// a bullet.
        /// </summary>
        void drawblock(Graphics g, string text, int posx, int posy, int sizex, int sizey, int state, int borderstyle, Color FillColor)
        {
            Pen border;
            switch (borderstyle)
            {
                case 0:
                    border = new Pen(FillColor, 3);
                    break;
                case 1:
                    border = new Pen(FillColor, 1);
                    break;
                default:
                    border = new Pen(WBSDiag.BackColor, 0);
                    break;
            }
            // Filling the rectangle with the panel's back colour first erases whatever an earlier
            // drawing left there.
            Brush backdelete = new SolidBrush(this.WBSDiag.BackColor);
            Font font;
            StringFormat format = new StringFormat();
            if (borderstyle < 2)
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                font = new Font("Arial", fontsize, FontStyle.Bold, GraphicsUnit.Point);
            }
            else
            {
                font = new Font("Arial", fontsize - 2, FontStyle.Italic, GraphicsUnit.Point);
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Near;
            }
            RectangleF rect1 = new RectangleF(posx, posy, sizex, sizey);
            g.FillRectangle(backdelete, rect1);
            if (borderstyle == 0)
            {
                g.DrawString(text, font, Brushes.Blue, rect1, format);
            }
            if (borderstyle == 1)
            {
                g.DrawString(text, font, Brushes.Green, rect1, format);
            }
            if (borderstyle == 2)
            {
                using (Brush fill = new SolidBrush(FillColor))
                {
                    g.DrawString("• "+text, font, fill, rect1, format);
                }
            }

            // The border is drawn after the text, on the rectangle rounded to whole pixels.
            g.DrawRectangle(border, Rectangle.Round(rect1));
            border.Dispose();
            backdelete.Dispose();
            font.Dispose();
            format.Dispose();
        }
        /// <summary>
        /// Draws node at the top, its children in one row, and each child's children listed under
        /// it. With save equal to 0 the drawing goes to the screen; with 1 it goes into a new bmp
        /// that becomes the panel background. Any exception ends the drawing without a message.
        /// </summary>
        void drawwbs(TreeListNode node, int save)
        {
            try
            {
            DataTable dt = (DataTable)WBSTree.DataSource;
            clearclick();
            LastDraw = node;
            int x;
            int y;
            int start = 0;
            int border = 10;
            Color FillColor = new Color();
            // Counts the children
            int nbrechildren = node.Nodes.Count;
            



            // The previous drawing's Graphics is released first.
            if (g != null)
            {
                g.Dispose();
            }
            // The panel is resized below, so CreateGraphics is taken before the size changes.
            g = this.WBSDiag.CreateGraphics();
            // With children, the parent block is moved left by half a block so that its centre,
            // not its left edge, sits at the middle of the children row.
            if (nbrechildren >= 1)
            {
                start = (-xrect) / 2;
            }
            //
            //--------------------------------------------  FATHER coordinates
            //
            if (nbrechildren > 0)//only when there are children
            {
                
                // Width fits all children, the gaps between them and 20 pixels of margin. With 3
                // children and xrect 250 this is 3*250 + 2*10 + 20 = 790. A node without children
                // gets 250 + 30 = 280.
                this.WBSDiag.Size = new System.Drawing.Size((nbrechildren * xrect + (nbrechildren - 1) * border + 20), this.WBSDiag.Size.Height);

            }
            else
            {
                this.WBSDiag.Size = new System.Drawing.Size((xrect + 10 + 20), this.WBSDiag.Size.Height);
            }
            // The bitmap is created after the resize above, so it matches the panel's new width.
            if (save==1)
            {
                g.Dispose();
                bmp = new Bitmap(WBSDiag.Width, WBSDiag.Height);
                g = Graphics.FromImage(bmp);
            }
            g.Clear(Color.White);

            // With 3 children and xrect 250: (750 + 20) / 2 + 10 - 125 = 270. The parent then
            // spans 270..520, centred on the children row at 10..780. With no children: (0 - 10) /
            // 2 + 10 + 0 = 5.
            x = (nbrechildren * xrect + (nbrechildren - 1) * border) / 2 + 10 + start;
            y = 15;
            FillColor = Color.Black;
            // Black by default, dark orange once Started, green once Finished; Finished wins
            // because it is checked last.
            if ((bool)dt.Rows[node.Id]["Started"] == true) FillColor = Color.DarkOrange;
            if ((bool)dt.Rows[node.Id]["Finished"] == true) FillColor = Color.Green;
            drawblock(g, "#" + dt.Rows[node.Id]["Id"] + " " + node.GetDisplayText("Task"), x, y, xrect, yrect, 0, 0, FillColor);
            setnewclick(x, x + xrect, y, y + yrect, (int)dt.Rows[node.Id]["Id"]);
            //---------------------------------------------      FATHER -> CHILDREN
            for (x = 0; x < nbrechildren; x++)//draw father and children
            {
                //draw children
                int posx = x * xrect + x * border + 10;
                // The children row sits 45 pixels below the parent's top. Each child starts at x *
                // (xrect + border) + 10, e.g. 10, 270, 530 at default size.
                int posy = 45 + yrect;
                FillColor = Color.Black;
                if ((bool)dt.Rows[node.Nodes[x].Id]["Started"] == true) FillColor = Color.DarkOrange;
                if ((bool)dt.Rows[node.Nodes[x].Id]["Finished"] == true) FillColor = Color.Green;
                drawblock(g, "#" + dt.Rows[node.Nodes[x].Id]["Id"] + " " + node.Nodes[x].GetDisplayText("Task"), posx, posy, xrect, yrect, 0, 1, FillColor);
                setnewclick(posx, posx + xrect, posy, posy + yrect, (int)dt.Rows[node.Nodes[x].Id]["Id"]);
                //----------------------------------------
                      
                for (y = 0; y < node.Nodes[x].Nodes.Count; y++)//draw the grandchildren
                {
                    // Grandchildren start at 60 + 2 * yrect and step by yrect - 8; at default size
                    // that is 160, 202, 244. The panel height grows to fit the last one.
                    posy = 60 + 2 * yrect + y * (yrect - 8);
                    if (this.WBSDiag.Size.Height < posy + yrect) this.WBSDiag.Size = new System.Drawing.Size(this.WBSDiag.Size.Width, posy + yrect);
                    FillColor = Color.Black;
                    if ((bool)dt.Rows[node.Nodes[x].Nodes[y].Id]["Started"] == true) FillColor = Color.DarkOrange;
                    if ((bool)dt.Rows[node.Nodes[x].Nodes[y].Id]["Finished"] == true) FillColor = Color.Green;
                    drawblock(g, "#" + dt.Rows[node.Nodes[x].Nodes[y].Id]["Id"] + " " + node.Nodes[x].Nodes[y].GetDisplayText("Task"), posx, posy, xrect, yrect - 10, 0, 2, FillColor);
                    // The hit box uses the full yrect while the block is drawn 10 pixels shorter,
                    // so stacked boxes overlap by 8 pixels. getclick gives the overlap to the
                    // earlier grandchild.
                    setnewclick(posx, posx + xrect, posy, posy + yrect, (int)dt.Rows[node.Nodes[x].Nodes[y].Id]["Id"]);
                }
                    
            }
            //save the WBS to draw it to a PNG. bitmap
            if (save==1)
            {
                // The bitmap replaces the background first, and the old image is disposed only
                // afterwards, so the panel never holds a disposed image.
                Image previous = WBSDiag.BackgroundImage;
                WBSDiag.BackgroundImage = bmp;
                if (previous != null)
                {
                    previous.Dispose();
                }
            }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Handler of the Refresh button: draws the diagram from the first root node.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            drawwbs(WBSTree.Nodes[0], 0);

        }

        /// <summary>
        /// Each repaint redraws the last drawn node, or the root when nothing has been drawn yet.
        /// </summary>
        private void WBSDiag_Paint(object sender, PaintEventArgs e)
        {

            if (LastDraw != null)
            {
                drawwbs(LastDraw, 0);
            }
            else
            {
                button1_Click(null, null);
            }
        }

        /// <summary>
        /// Focuses the task under the pointer, then makes that focused node the top of the diagram.
        /// </summary>
        private void WBSDiag_DoubleClick(object sender, EventArgs e)
        {
            this.WBSDiag_Click(sender, e);
            drawwbs(WBSTree.FocusedNode, 0);
        }
        private void WBSDiag_Click(object sender, EventArgs e)
        {
            // The click position is mapped through the stored hit boxes to a task Id, and the tree
            // node with that key is focused.
            MouseEventArgs me = (e as MouseEventArgs);
            WBSTree.SetFocusedNode(WBSTree.FindNodeByKeyID(getclick(me.X, me.Y)));
        }

        private void drawWBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            drawwbs(WBSTree.FocusedNode, 0);
        }

        /// <summary>
        /// Runs while the node is dropped; it only chooses the effect and records the Ids that
        /// WBSTree_AfterDragNode uses later.
        /// </summary>
        private void WBSTree_DragDrop(object sender, DragEventArgs e)
        {

            TreeList tree = sender as TreeList;
            TreeListNode target;
            Point pt = tree.PointToClient(new Point(e.X, e.Y));
            target = tree.CalcHitInfo(pt).Node;
            // Drops onto the root row, and of the root row, are refused. The target and the
            // focused node's old parent are stored for AfterDragNode.
            if (target != null && target.Level != 0 && WBSTree.FocusedNode.ParentNode != null)//FIRST color
            {
                TargetID = target.Id;
                FromParentId = WBSTree.FocusedNode.ParentNode.Id;
                e.Effect = DragDropEffects.Move;
            }
            else e.Effect = DragDropEffects.None;

        }

        /// <summary>
        /// Opens the EditWBS dialog for the focused task except task Id 1. Only on OK are the
        /// changes committed, the tree refreshed and the last diagram redrawn; the dialog is
        /// disposed either way.
        /// </summary>
        private void WBSTree_DoubleClick(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)WBSTree.DataSource;
            TreeListNode node = WBSTree.FocusedNode;
            int indice = WBSTree.FocusedNode.Id;
            if (WBSTree.FocusedNode != null)
                if ((int)dt.Rows[indice]["Id"] != 1)
                {
                    EditWBS frm = new EditWBS((int)dt.Rows[indice]["Id"]);
                    DialogResult dr = frm.ShowDialog();
                    if (dr== System.Windows.Forms.DialogResult.OK)
                    { 
                        Singleton.myDataSet.AcceptChanges();
                        WBSTree.Refresh();
                        this.drawwbs(LastDraw, 0);
                        
                    }
                    frm.Dispose();
                }
        }

        private bool IsOdd(int n)
        {
            // Tests the lowest bit, so 3 gives true and 4 gives false.
            return ((n & 1) == 1);
        }

        /// <summary>
        /// Builds a printable HTML board for the focused task (not Id 1): one main note, then one
        /// note per direct child. The page is written to export.html in the current working
        /// directory, and that file is then started as a process.
        /// </summary>
        private void radiatorBoardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)WBSTree.DataSource;
            int indice = WBSTree.FocusedNode.Id;
            if (WBSTree.FocusedNode != null)
                if ((int)dt.Rows[indice]["Id"] != 1)
                {
                    // Direct children are the rows whose RefId equals the task's Id; their count
                    // is passed to main_postit.
                    DataRow[] rows = dt.Select("RefId = " + dt.Rows[indice]["Id"]);
                    int taskid;
                    string task;
                    taskid = (int)dt.Rows[indice]["Id"];
                    task = (string)dt.Rows[indice]["Task"];
                    DateTime theDate = (DateTime)dt.Rows[indice]["DateStart"];
                    DateTime theDateEnd = (DateTime)dt.Rows[indice]["DateEnd"];
                    string content = "<html><meta http-equiv='Content-Type' content='text/html; charset=UTF-8' /><body>";
                    content += Radiator.main_postit(task, taskid, rows.Length, theDate, theDateEnd);
                    content += "<DIV STYLE=\"page-break-before:always\"></DIV>";
                    for (int i = 0; i < rows.Length; i++)
                    {
                        content += "<br />";
                        taskid = (int)rows[i]["Id"];
                        task = (string)rows[i]["Task"];
                        // The Worker object is read from the table's first row for every child.
                        Worker ww = (Worker)dt.Rows[0]["Worker"];
                        content += Radiator.create_postit(taskid, task, ww);
                        // A page break follows each odd index from 1 on, so the child notes come
                        // two per page: 0 and 1, then 2 and 3.
                        if (i > 0) 
                        { 
                            if (this.IsOdd(i))
                            {
                                content += "<DIV STYLE=\"page-break-before:always\"></DIV>";
                            }
                        }
                    }
                    // The closing script calls window.print when the page loads in a browser.
                    content += "<script language=\"javascript\"> window.print() </script> </body></html>";
                    string filename = "export.html";
                    using (var sw = new StreamWriter(filename))
                    {
                        sw.Write(content);
                    }
                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.EnableRaisingEvents = false;
                    proc.StartInfo.FileName = filename;
                    proc.Start(); 
                }

        }

        /// <summary>
        /// Asks for a PNG path, redraws the last node into bmp as the panel background, and
        /// captures the panel with DrawToBitmap. It then redraws on screen with save equal to 0 so
        /// the screen drawing comes back.
        /// </summary>
        private void exporttobitmap_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "PNG Image File (*.png)|*.png";
            saveFileDialog1.FilterIndex = 2;
            
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {


                string saveFileName = saveFileDialog1.FileName;

                drawwbs(this.LastDraw, 1);
                WBSDiag.BringToFront();
                Bitmap image = new Bitmap(WBSDiag.Width, WBSDiag.Height);
                WBSDiag.BringToFront();
                // DrawToBitmap renders the panel together with its background image, which holds
                // the drawing made just before.
                WBSDiag.DrawToBitmap(image, WBSDiag.ClientRectangle);
                                
                image.Save(saveFileName, ImageFormat.Png);
                image.Dispose();

                drawwbs(this.LastDraw, 0);
                
            }
        }

        
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the tree double-click handler, which reads only the focused node and not its
            // arguments.
            WBSTree_DoubleClick(null, null);
        }

        private void zoommoins_Click(object sender, EventArgs e)
        {
            // Shrinking stops once xrect is 140 or less, so the smallest width reached is 100 with
            // font size 6.
            if (xrect>140)
            {
                xrect = xrect - 50;
                fontsize = fontsize - 2;
                this.drawwbs(LastDraw, 0);
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Growing stops once xrect reaches 240 or more, so the largest width is 250 with font
            // size 12.
            if (xrect <240)
            {
                xrect = xrect + 50;
                fontsize = fontsize + 2;
                this.drawwbs(LastDraw, 0);
            }
        }

        private void WBSTree_DragObjectDrop(object sender, DragObjectDropEventArgs e)
        {
            
        }

        private void WBSTree_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            
        }

        /// <summary>
        /// After a drop, reruns the three ProjectForm date checks on the new parent and then on the
        /// old parent, and finally commits the data set. TargetID and FromParentId are row indexes
        /// stored by WBSTree_DragDrop.
        /// </summary>
        private void WBSTree_AfterDragNode(object sender, NodeEventArgs e)
        {
            //Check the parent
            //set new date
            DataTable dt = (DataTable)WBSTree.DataSource;
            // The stored row index is turned into the task's "Id" value before it is passed to the
            // checks.
            ProjectForm.CheckDateChange(dt, (int)dt.Rows[TargetID]["Id"]);
            ProjectForm.CheckDateChanged(dt, (int)dt.Rows[TargetID]["Id"]);
            ProjectForm.CheckStartChange(dt, (int)dt.Rows[TargetID]["Id"]);

            //check whatever alter the dates of his parent
            ProjectForm.CheckDateChange(dt, (int)dt.Rows[FromParentId]["Id"]);
            ProjectForm.CheckDateChanged(dt, (int)dt.Rows[FromParentId]["Id"]);
            ProjectForm.CheckStartChange(dt, (int)dt.Rows[FromParentId]["Id"]);

            Singleton.myDataSet.AcceptChanges();
        }


    }
}
