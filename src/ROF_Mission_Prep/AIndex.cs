/*
 * Holds one name-sortable entry pointing into either a GIList's item list or its group list, with
 * InGroup telling which list Index refers to.
 */
using System;

namespace ROF_Mission_Prep
{
    public class AIndex
    {
        private int index;
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        private bool inGroup;
        public bool InGroup
        {
            get { return inGroup; }
            set { inGroup = value; }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public AIndex(int ind, bool ingroup, string Name)
        {
            Index = ind;
            InGroup = ingroup;
            this.Name = Name;
        }
        /// <summary>
        /// Comparison for List.Sort that orders entries by Name with string.CompareTo, so a null
        /// Name on a throws.
        /// </summary>
        public static int Sort(AIndex a, AIndex b)
        {
            return a.Name.CompareTo(b.Name);
        }

    }
}
