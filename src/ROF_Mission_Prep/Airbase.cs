/*
 * Stores an airbase's name, an arrive and leave time, and matching 3D and 2D positions; every
 * constructor sets both positions to the origin so they are never null after construction.
 */
using System;

namespace ROF_Mission_Prep
{
    public class Airbase
    {
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }


        // Airbase arrive and leave schedule
        private DateTime arrive;
        /// <summary>
        /// The setters do not enforce any ordering between Arrive and Leave.
        /// </summary>
        private DateTime leave;
        public DateTime Arrive
        {
            get { return arrive; }
            set { arrive = value; }
        }
        public DateTime Leave
        {
            get { return leave; }
            set { leave = value; }
        }

        // Airbase location
        private Coord3D pos_3D;
        private Coord2D pos_2D;
        public Coord3D Pos_3D
        {
            get { return pos_3D; }
            set { pos_3D = value; }
        }
        public Coord2D Pos_2D
        {
            get { return pos_2D; }
            set { pos_2D = value; }
        }

        /// <summary>
        /// Arrive and Leave stay at default(DateTime), which is DateTime.MinValue, when this
        /// constructor is used.
        /// </summary>
        public Airbase(string Name)
        {
            this.Name = Name;
            Pos_2D = new Coord2D(0, 0);
            Pos_3D = new Coord3D(0, 0, 0);
        }

        public Airbase(string Name, DateTime arr, DateTime leav)
        {
            this.Name = Name;
            this.Arrive = arr;
            this.Leave = leav;
            Pos_2D = new Coord2D(0, 0);
            Pos_3D = new Coord3D(0, 0, 0);
        }

        /// <summary>
        /// Only Arrive is set here, so Leave keeps DateTime.MinValue.
        /// </summary>
        public Airbase(string Name, DateTime arr)
        {
            this.Name = Name;
            this.Arrive = arr;
            Pos_2D = new Coord2D(0, 0);
            Pos_3D = new Coord3D(0, 0, 0);
        }

    }
}
