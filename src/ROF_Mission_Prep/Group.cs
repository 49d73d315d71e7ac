/*
 * Represents a bracketed group of items from the mission text: Read_From_File keeps the header
 * lines verbatim, parses each contained item through Item.Read_From_File, and then derives the
 * group's position, airfield flag and country from those items. Draw places a marker and the name
 * when the center is visible, and Save_to_File writes the header, the items and a closing brace
 * back out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;

namespace ROF_Mission_Prep
{
    public class Group
    {
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private Coord2D pos_2D;
        public Coord2D Pos_2D
        {
            get { return pos_2D; }
            set { pos_2D = value; }
        }
        private Coord3D pos_3D;
        public Coord3D Pos_3D
        {
            get { return pos_3D; }
            set { pos_3D = value; }
        }
        private bool airfield;
        public bool Airfield
        {
            get { return airfield; }
            set { airfield = value; }
        }
        private int country;
        public int Country
        {
            get { return country; }
            set { country = value; }
        }
        private List<Item> items;
        public List<Item> Items
        {
            get { return items; }
            set { items = value; }
        }
        /// <summary>
        /// Raw header lines as read, written back unchanged by Save_to_File; the group's closing
        /// brace is not stored here.
        /// </summary>
        private List<string> from_File;
        public List<string> From_File
        {
            get { return from_File; }
            set { from_File = value; }
        }
        private string type;
        public string Type
        {
            get { return type; }
            set { type= value; }
        }

        public Group()
        {
            Name = "";
            Pos_2D = new Coord2D(0, 0);
            Pos_3D = new Coord3D(0, 0, 0);
            Items = new List<Item>();
            Country = 0;
            Airfield = false;
            From_File = new List<string>();
        }

        /// <summary>
        /// Read group from file
        /// </summary>
        /// <param name="SR"></param>
        static public Group Read_From_File(StreamReader SR, string typ)
        {
            string s = "";
            Group G = new Group();
            G.From_File.Add(typ);
            G.Type = typ;
            // The header is taken as four fixed lines after the type line, with the name expected
            // on the second; Extract_Name leaves Name empty if that line has no "Name =".
            G.From_File.Add(SR.ReadLine());

            s = SR.ReadLine();
            G.From_File.Add(s);
            G.Extract_Name(s);


            G.From_File.Add(SR.ReadLine());
            G.From_File.Add(SR.ReadLine());
            // This line is the first item's type line and is passed to Item.Read_From_File as typ.
            s = SR.ReadLine();
            // The do-while always reads at least one item, so Calculate_Center never divides by a
            // zero count.
            do
            {
                G.Items.Add(Item.Read_From_File(SR,s,true));
                s = SR.ReadLine(); // Type
                s = SR.ReadLine(); // Body eller End
                // Only the last of the three lines read per item is checked: "}" ends the group,
                // and anything else becomes the next item's type line.
                s = SR.ReadLine(); // Body
                
                
                
            } while (s != "}");

            G.Calculate_Center();

            return G;
        }

        /// <summary>
        /// Find Group name
        /// </summary>
        /// <param name="line"></param>
        public void Extract_Name(string line)
        {
            if (line.Contains("Name ="))
            {
                // Example: '  Name = "Hangar 1";' becomes Hangar1, because every space is
                // stripped, including those inside the name.
                line = line.Replace("Name =", "");
                line = line.Replace(" ", "");
                line = line.Replace(";", "");
                line = line.Replace("\"", "");
                Name = line;
            }
        }

        /// <summary>
        /// Calculate the center of the group of items read from file
        /// </summary>
        private void Calculate_Center()
        {
            // Averages the items' Pos_3D; e.g. items at Y 100 and 300 give Pos_3D.Y 200 and
            // Pos_2D.Y of Constants.Y_MAX minus 200, the same Y flip Item applies.
            double count = this.Items.Count;
            double x = 0, y = 0, z = 0;
            bool isAirfield = false;
            int country = 0;

            foreach (Item I in this.Items)
            {
                x = x + I.Pos_3D.X;
                y = y + I.Pos_3D.Y;
                z = z + I.Pos_3D.Z;

                if(I.Type == "Airfield")
                {
                    isAirfield = true;
                    // When several items are airfields, the country of the last one in list order
                    // wins.
                    country = I.Country;
                }
            }

            this.Pos_3D.X = x / count;
            this.Pos_3D.Y = y / count;
            this.Pos_3D.Z = z / count;
            this.Pos_2D.X = this.Pos_3D.X;
            this.Pos_2D.Y = Constants.Y_MAX - this.Pos_3D.Y;

            this.Airfield = isAirfield;
            this.Country = country;
        }


        /// <summary>
        /// Draw group
        /// </summary>
        /// <param name="G"></param>
        /// <param name="VP"></param>
        public void Draw(Graphics G, Viewport VP, List<Marker> M, bool Sel)
        {
            if (Pos_2D.Is_Visible(VP) == true)
            {
                //Marker to show group
                int ind = Country - 0x65;
                // The marker index comes from Country shifted by fixed constants; any index
                // outside 0 to M.Count-1 falls back to a new Marker(3) instead of throwing.
                if (ind > 300)
                    ind -= 395; //not sure what to do with these values, they don't corelate to any faction

                (ind >= 0 && ind < M.Count ? M[ind] : new Marker(3)).Draw(Pos_2D.To_Point(VP), G, VP, Sel);


                // The group name is drawn in black at the same screen point as the marker.
                SolidBrush B = new SolidBrush(Color.Black);
                Font F = new Font("Times New Roman", 12, FontStyle.Italic, GraphicsUnit.Pixel);
                G.DrawString(Name, F, B, Pos_2D.To_Point(VP));
            }
        }

        /// <summary>
        /// Save group to file
        /// </summary>
        /// <param name="SW"></param>
        public void Save_to_File(StreamWriter SW)
        {
            foreach (string line in From_File)
            {
                SW.WriteLine(line);
            }
            // Items are written with ingrp true, so each one adds its in-group separator lines
            // after its stored text.
            foreach (Item I in Items)
            {
                I.Save_to_File(SW, true);
            }

            // The closing brace is written here because the reader consumed it without storing it.
            SW.WriteLine("}");
            SW.WriteLine();
        }
    }
}
