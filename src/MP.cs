/*
 * A map window for loaded group files. It draws the first loaded list on the picture box, pans
 * with the two scrollbars and zooms with the third. A centre of interest and radius are picked by
 * double-clicking the map or a list entry, or by typing values, and the entries inside that circle
 * are saved to new .group files. The handlers share VP (centre, scale, offsets), COI and AOI. Each
 * change to VP.Center or VP.Scale is followed by VP.Offset() and then pb.Refresh(). COI and
 * VP.Center keep map Y growing downward, while the numeric boxes and the mouse readout show Y_MAX
 * minus that value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;

namespace ROF_Mission_Prep
{
    public partial class MP : Form
    {
        //Declarations
        public Viewport VP;
        public Coord2D center_keep;
        public List<Marker> Markers;
        public List<GIList> Lists;
        public Coord2D COI;
        public double AOI;
        public Boolean Dloaded = false;

        //Constructor
        public MP()
        {
            InitializeComponent();
            // The viewport matches the 800x600 picture box; a scale of 500 matches hScrollBar2's
            // starting value.
            VP = new Viewport(800, 600);
            VP.Scale = 500;
            // Both start at the map middle, (179200, 140800), which is where the scrollbars'
            // starting value of 500 out of 1000 points.
            center_keep = new Coord2D(Constants.X_MAX / 2, Constants.Y_MAX / 2);
            VP.Center = new Coord2D(Constants.X_MAX / 2, Constants.Y_MAX / 2);
            Markers = new List<Marker>();
            Markers.Add(new Marker(3, Color.FromArgb(0, 0, 255)));
            Markers.Add(new Marker(3, Color.FromArgb(128, 0, 128)));
            Markers.Add(new Marker(3, Color.Cyan));
            Markers.Add(new Marker(3, Color.Green));
            Markers.Add(new Marker(3, Color.LightBlue));
            Markers.Add(new Marker(3, Color.Red));
            Markers.Add(new Marker(3, Color.Purple));
            Lists = new List<GIList>();
            VP.Offset();
            COI= center_keep.Duplicate();
            // Same as AOI_Rad's starting value, so the drawn circle and the radius box agree
            // before the user touches them.
            AOI = 50000;
        }
        //Drawing..
        private void pb_Paint(object sender, System.Windows.Forms.PaintEventArgs e) 
        {
            // Nothing is drawn until a file has been loaded, because Lists[0] does not exist
            // before that.
            if (Dloaded)
            {
                Graphics G = e.Graphics;
                Lists[0].Draw(VP, G, Markers);
                Draw_AOI(G,VP);
            }
        }
        public void Draw_AOI(Graphics G,Viewport VP)
        {
            // The circle's bounding box starts at COI minus AOI on both axes. Its width and height
            // are the diameter in pixels: AOI 50000 at scale 500 gives 200 pixels.
            Coord2D tl = new Coord2D(COI.X-AOI, COI.Y-AOI);
            Point tlP = tl.To_Point(VP);
            Pen p = new Pen(Color.Yellow);
            int rad = (int)(AOI * 2 / VP.Scale);
            G.SmoothingMode = SmoothingMode.AntiAlias;
            G.DrawEllipse(p, tlP.X, tlP.Y, rad, rad);
        }
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e); 
        }
        //Actual functions that do something
        private void loadg_Click(object sender, System.EventArgs e)
        {
            if (OFD.ShowDialog() != DialogResult.Cancel)
            {
                if (File.Exists(OFD.FileName))
                {
                    StreamReader SR = new StreamReader(OFD.FileName);
                    // Every load appends a new list. Drawing, the airfield list and selection use
                    // only Lists[0], while saving walks all loaded lists.
                    Lists.Add(GIList.Read_From_File(SR));
                    SR.Close();
                    // The list box is filled only on the first load, so its indexes line up with
                    // Lists[0].AB_List.
                    if(!Dloaded)
                        Fill_List();
                    Dloaded = true;
                    pb.Refresh();
                    
                }
            }
        }
        private void Fill_List()
        {
            foreach (AIndex a in Lists[0].AB_List)
            {
                if (a.InGroup)
                {
                    airfield_list.Items.Add(Lists[0].Groups[a.Index].Name);
                }
                else
                {
                    airfield_list.Items.Add(Lists[0].Items[a.Index].Name);
                }
            }
        }
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // The bar runs from 0 to 1000, so a value of 250 puts the centre at 0.25 * 358400 =
            // 89600.
            VP.Center.X = (hScrollBar1.Value / 1000d) * Constants.X_MAX;
            VP.Offset();
            pb.Refresh();
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            VP.Center.Y = (vScrollBar1.Value / 1000d) * Constants.Y_MAX;
            VP.Offset();
            pb.Refresh();
        }

        private void hScrollBar2_Scroll(object sender, ScrollEventArgs e)
        {
            // hScrollBar2 has a minimum of 1, so Scale never reaches zero. The mouse handlers
            // multiply pixels by Scale, so it acts as map units per pixel.
            VP.Scale = hScrollBar2.Value;
            VP.Offset();
            pb.Refresh();
        }

        private void airfield_list_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Lists[0].Selected_Item = airfield_list.SelectedIndex;
            pb.Refresh();
        }

        private void airfield_list_DoubleClick(object sender, System.EventArgs e)
        {
            if (airfield_list.SelectedIndex < 0) return;
            Lists[0].Selected_Item = airfield_list.SelectedIndex;
            //Jump to center
            int index = Lists[0].Selected_Item;
            if (Lists[0].AB_List[index].InGroup)
            {
                // An entry flagged InGroup indexes Groups; otherwise the entry indexes Items.
                VP.Center = Lists[0].Groups[Lists[0].AB_List[index].Index].Pos_2D.Duplicate();
            }
            else
            {
                VP.Center = Lists[0].Items[Lists[0].AB_List[index].Index].Pos_2D.Duplicate();
            }
            //Hacky way of manipulating scrollbars: first find percentage of current point
            double x = VP.Center.X;
            double y = VP.Center.Y;
            // The centre is turned back into a 0 to 1000 bar position, so later scrolling
            // continues from the jumped-to point.
            int out_x = (int)(x / Constants.X_MAX * 1000d);
            int out_y = (int)(y / Constants.Y_MAX * 1000d);
            vScrollBar1.Value = out_y;
            hScrollBar1.Value = out_x;
            y = Constants.Y_MAX - y;//invert first!
            xinput.Value = (decimal)x;
            yinput.Value = (decimal)y;
            COI = VP.Center.Duplicate();
            VP.Offset();
            pb.Refresh();
        }

        private void pb_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Pixel times scale plus the viewport's top-left offset gives map units. For example,
            // e.X 100 at scale 500 with Offset_X 100000 gives 150000.
            double tx = e.X * VP.Scale;
            double ty = e.Y * VP.Scale;
            //now add the viewports top-left offset
            tx += VP.Offset_X; ty += VP.Offset_Y;
            double tz = Constants.Y_MAX - ty;
            xoup.Text = tx.ToString();
            youp.Text = tz.ToString();
        }
        private void pb_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //Hacky way of manipulating scrollbars: first find percentage of current point
            double x = e.X * VP.Scale;
            double y = e.Y * VP.Scale;
            //now add the viewports top-left offset
            x += VP.Offset_X; y += VP.Offset_Y;
            // The point is clamped to the map first. The NumericUpDown maximums and the 0 to 1000
            // scrollbar range would reject values outside it.
            if (x > Constants.X_MAX) x = Constants.X_MAX;
            if (x < 0) x = 0;
            if (y > Constants.Y_MAX) y = Constants.Y_MAX;
            if (y < 0) y = 0;
            double z = Constants.Y_MAX - y;//invert first!
            xinput.Value = (decimal)x;
            yinput.Value = (decimal)z;
            int out_x = (int)(x / Constants.X_MAX * 1000d);
            int out_y = (int)(y / Constants.Y_MAX * 1000d);
            vScrollBar1.Value = out_y;
            hScrollBar1.Value = out_x;
            COI.X = x;
            COI.Y = y;
            VP.Center.X = x;
            VP.Center.Y = y;
            VP.Offset();
            pb.Refresh();
        }

        private void AOI_Rad_ValueChanged(object sender, EventArgs e)
        {
            AOI = (double)AOI_Rad.Value;
            pb.Refresh();
        }

        private void xinput_ValueChanged(object sender, EventArgs e)
        {
            // The Y box holds the inverted value, so it is flipped back into map Y here.
            COI.X = (double)xinput.Value; 
            //y
            COI.Y = Constants.Y_MAX-(double)yinput.Value;
            pb.Refresh();
        }

        private void Savegroup_Click(object sender, EventArgs e)
        {//save each list, concentrated by COI, -AOI
            int listindex = 1;
            foreach (GIList g in Lists)
            {//Save group
                // Files are named from the text box plus a running number starting at 1, one file
                // for each loaded list.
                StreamWriter SW = new StreamWriter(savename.Text + "_" + listindex + ".group");
                //Do the airfields..
                foreach (Item i in g.Items)
                {
                    // Distance equal to AOI still counts, so entries on the circle's edge are
                    // saved.
                    if(i.Pos_2D.Distance(COI) <= AOI)
                        i.Save_to_File(SW,false);
                }
                //Now the groups
                foreach (Group go in g.Groups)
                {
                    if (go.Pos_2D.Distance(COI) <= AOI)
                        go.Save_to_File(SW);
                }
                SW.WriteLine();
                SW.Close();
                listindex++;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {//just a test..  goes well ^^
            //Prove the object thing
            if (Lists.Count == 0) return;
            StreamWriter SW = new StreamWriter("testing.Dat");
            foreach(AIndex b in Lists[0].AB_List)
            {
                SW.WriteLine(b.Name);
            }
            SW.Close();
        }

    }
}
