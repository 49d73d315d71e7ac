/*
 * Parses a mission-style text stream into top-level items and groups, then builds a name-sorted
 * index of the entries that are airfields; that index drives drawing and selection. Within this
 * class Get_ABlist runs only from Read_From_File after parsing ends, so a GIList made with the
 * plain constructor starts with an empty AB_List and draws nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
namespace ROF_Mission_Prep
{
    public class GIList
    {
        private List<Item> items;
        public List<Item> Items
        {
            get { return items; }
            set { items = value; }
        }
        private List<Group> groups;
        public List<Group> Groups
        {
            get { return groups; }
            set { groups = value; }
        }
        private List<AIndex> aB_List;
        public List<AIndex> AB_List
        {
            get { return aB_List; }
            set { aB_List = value; }
        }
        /// <summary>
        /// Position in the sorted AB_List, not in Items or Groups; Draw highlights the entry at
        /// this position.
        /// </summary>
        private int selected_Item;
        public int Selected_Item
        {
            get { return selected_Item; }
            set { selected_Item = value; }
        }

        public GIList()
        {
            Items = new List<Item>();
            Groups = new List<Group>();
            AB_List = new List<AIndex>();
        }

        /// <summary>
        /// Read GI List from file
        /// </summary>
        /// <param name="SR">File Stream</param>
        static public GIList Read_From_File(StreamReader SR)
        {
            GIList GIL = new GIList();
            string line = SR.ReadLine();

            while (SR.EndOfStream == false)
            {
                // A section starts only on an exact match of the whole line, so indented or other
                // lines are skipped.
                if (line == "Airfield" || line == "Block" || line == "Bridge")
                {
                    GIL.Items.Add(Item.Read_From_File(SR,line,false));
                }
                else if (line == "Group")
                {
                    GIL.Groups.Add(Group.Read_From_File(SR,line));
                }


                // Two lines are read per pass and only the second is tested, so section headers
                // are expected every second line, for example right after the blank line that
                // follows a closing brace.
                line = SR.ReadLine();
                line = SR.ReadLine(); 
            }

            GIL.Get_ABlist();

            return GIL;
        }
        /// <summary>
        /// Each AIndex.Index counts positions in its own list separately; e.g. if the third item
        /// and the first group are both airfields, they get indexes 2 (InGroup false) and 0
        /// (InGroup true).
        /// </summary>
        private void Get_ABlist()
        {
            int i = 0;
            foreach (Item I in Items)
            {
                if (I.Type == "Airfield")
                    AB_List.Add(new AIndex(i, false,I.Name));
                i++;
            }
            i = 0;
            foreach (Group G in Groups)
            {
                if (G.Airfield)
                    AB_List.Add(new AIndex(i, true, G.Name));
                i++;
            }

            AB_List.Sort(AIndex.Sort);

            
        }

        /// <summary>
        /// Draw GI List
        /// </summary>
        /// <param name="VP">Viewport</param>
        /// <param name="G">Graphics</param>
        public void Draw(Viewport VP, Graphics G, List<Marker> Markers)
        {
            bool Sel = false;
            int i = 0;
            // Only airfield entries are drawn here, in name order.
            foreach (AIndex A in AB_List)
            {
                if (i == Selected_Item)
                    Sel = true;
                else
                    Sel = false;


                if (A.InGroup == true)
                    Groups[A.Index].Draw(G, VP, Markers,Sel);
                else
                    Items[A.Index].Draw(G, VP, Markers,Sel);

                i++;
            }
        }

    }
}
