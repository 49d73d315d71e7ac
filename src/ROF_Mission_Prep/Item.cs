/*
 * Represents one bracketed mission entry: Read_From_File copies every line of the block into
 * From_File while pulling position, country and name out of matching lines, so Save_to_File can
 * write the block back as read. Positions are remapped from the file's keys into Pos_3D and into a
 * Pos_2D whose Y is flipped against Constants.Y_MAX, and Draw uses Pos_2D to place the marker and
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Globalization;

namespace ROF_Mission_Prep
{
    public class Item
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

        /// <summary>
        /// Holds every line of the block, from the type line to the closing brace, in read order.
        /// </summary>
        private List<string> from_File;
        public List<string> From_File
        {
            get { return from_File; }
            set { from_File = value; }
        }

        /// <summary>
        /// Raw country number from the file, from which Draw derives a marker index.
        /// </summary>
        private int country;
        public int Country
        {
            get { return country; }
            set { country = value; }
        }
        private string type;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }



        /// <summary>
        /// Constructor
        /// </summary>
        public Item()
        {
            From_File = new List<string>();
            Name = "";
            Type = "";
            Pos_2D = new Coord2D(0, 0);
            Pos_3D = new Coord3D(0, 0, 0);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Type">Item Type</param>
        public Item(string Type)
        {
            this.Type = Type;
            From_File = new List<string>();
            Name = "";
            Pos_2D = new Coord2D(0, 0);
            Pos_3D = new Coord3D(0, 0, 0);
        }


        /// <summary>
        /// Read Item from File
        /// </summary>
        /// <param name="SR">File Stream</param>
        /// <returns>Resulting Item</returns>
        static public Item Read_From_File(StreamReader SR, string typ, bool ingrp)
        {
            string s = "";
            // Items inside a group close on a line of two spaces plus a brace, and top-level items
            // close on a bare brace; the match must be exact.
            if (ingrp == true)
                s = "  }";
            else
                s = "}";
            Item I = new Item();
            I.From_File.Add(typ);
            // From_File keeps typ unchanged while Type has its spaces removed, so an indented "
            // Airfield" line still compares equal to "Airfield".
            I.Type = typ.Replace(" ","");
            
            I.From_File.Add(SR.ReadLine()); //The opening tag
            string line = "";

            do
            {
                line = SR.ReadLine();
                I.From_File.Add(line);
                // Every line goes through both extractors, and each one acts only on lines
                // containing its own keyword.
                I.Extract_Number(line);
                I.Extract_Name(line);
            } while (line != s);



            return I;
        }

        /// <summary>
        /// Extract number
        /// </summary>
        /// <param name="line"></param>
        public void Extract_Number(string line)
        {
            // Example: '  XPos = 1500.25;' becomes XPos1500.25 and then 1500.25, which sets
            // Pos_3D.Y to 1500.25 and Pos_2D.Y to Constants.Y_MAX minus 1500.25.
            line = line.Replace(" ", "");
            line = line.Replace("=", "");
            line = line.Replace(";", "");

            // Keys are remapped: XPos feeds Y, ZPos feeds X and YPos feeds only Pos_3D.Z; the
            // tests run in order, so a line matching several keywords is handled only by the
            // first.
            if (line.Contains("XPos"))
            {
                line = line.Replace("XPos", "");
                // Doubles are parsed with InvariantCulture, so a dot decimal separator reads the
                // same under any system locale.
                Pos_3D.Y = Convert.ToDouble(line, CultureInfo.InvariantCulture);
                Pos_2D.Y = Constants.Y_MAX - Convert.ToDouble(line, CultureInfo.InvariantCulture);
            }
            else if (line.Contains("ZPos"))
            {
                line = line.Replace("ZPos", "");
                Pos_3D.X = Convert.ToDouble(line, CultureInfo.InvariantCulture);
                Pos_2D.X = Convert.ToDouble(line, CultureInfo.InvariantCulture);
            }
            else if (line.Contains("YPos"))
            {
                line = line.Replace("YPos", "");
                Pos_3D.Z = Convert.ToDouble(line, CultureInfo.InvariantCulture);
            }
            else if (line.Contains("Country"))
            {
                // Country is parsed as a whole number, and Convert.ToInt32 throws FormatException
                // on a non-numeric remainder.
                line = line.Replace("Country", "");
                Country = Convert.ToInt32 (line);
            }
           

        }
        /// <summary>
        /// Find Item name
        /// </summary>
        /// <param name="line"></param>
        public void Extract_Name(string line)
        {
            if (line.Contains("Name ="))
            {
                // Uses the same stripping as Group.Extract_Name, so spaces inside a quoted name
                // are lost here too.
                line = line.Replace("Name =", "");
                line = line.Replace(" ", "");
                line = line.Replace(";", "");
                line = line.Replace("\"", "");
                Name = line;
            }
        }


        /// <summary>
        /// Draw item
        /// </summary>
        /// <param name="G"></param>
        /// <param name="VP"></param>
        public void Draw(Graphics G, Viewport VP, List<Marker> M, bool Sel)
        {
            if (Pos_2D.Is_Visible(VP) == true)
            {
                // Uses the same marker selection as Group.Draw, falling back to Marker(3) for
                // out-of-range indexes.
                int ind = Country - 0x65;
                if (ind > 300)
                    ind -= 395; //not sure what to do with these values, they don't corelate to any faction

                (ind >= 0 && ind < M.Count ? M[ind] : new Marker(3)).Draw(Pos_2D.To_Point(VP), G, VP, Sel);


                // Item names use a dark gray brush, unlike the black used for groups.
                SolidBrush B = new SolidBrush(Color.FromArgb(32, 32, 32));
                Font F = new Font("Times New Roman", 12, FontStyle.Italic, GraphicsUnit.Pixel);

                G.DrawString(Name, F, B, Pos_2D.To_Point(VP));
            }
        }

        /// <summary>
        /// Save Item to File
        /// </summary>
        /// <param name="sw">Stream Writer</param>
        public void Save_to_File(StreamWriter SW, bool ingrp)
        {
            foreach (string s in From_File)
            {
                SW.WriteLine(s);
            }
            // In-group items are followed by a line of two spaces and then a blank line; top-level
            // items get a single blank line.
            if (ingrp == true)
            {
                SW.WriteLine("  ");
                SW.WriteLine();
            }
            else
                SW.WriteLine();

        }
    }
}
