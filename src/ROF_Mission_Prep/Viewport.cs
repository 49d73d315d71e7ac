using System.Linq;

namespace ROF_Mission_Prep
{
    /// <summary>
    /// Maps a rectangle of map coordinates onto a Width by Height pixel window. As Offset and
    /// Coord2D.To_Point use it, Scale is map units per pixel.
    /// </summary>
    public class Viewport
    {
        /// <summary>
        /// Viewport size
        /// </summary>
        private int width;
        public int Width
        {
            get { return width; }
            set { width = value; }
        }
        private int height;
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// Viewport center in MAP coordinates
        /// </summary>
        private Coord2D center;
        public Coord2D Center
        {
            get { return center; }
            set { center = value; }
        }

        /// <summary>
        /// Viewport scale factor in MAP to Window pixel conversion (Example: in 1:10 scale, 1 pixel draws 10 coordinates)
        /// value is in Window : MAP (WINDOW pixels per MAP pixels)
        /// </summary>
        private double scale;
        public double Scale
        {
            get { return scale; }
            set { scale = value; }
        }

        /// <summary>
        /// Viewport top left corner Offset in MAP coordinates
        /// </summary>
        private double offset_X;
        public double Offset_X
        {
            get { return offset_X; }
            set { offset_X = value; }
        }

        private double offset_Y;
        public double Offset_Y
        {
            get { return offset_Y; }
            set { offset_Y = value; }
        }


        /// <summary>
        /// X1 and Y1 are the last visible map coordinates, bottom-right, set only by Offset().
        /// </summary>
        private double x1;
        public double X1
        {
            get { return x1; }
            set { x1 = value; }
        }
        private double y1;
        public double Y1
        {
            get { return y1; }
            set { y1 = value; }
        }

        /// <summary>
        /// Main constructor, defines Width and Height
        /// </summary>
        /// <param name="Width">Width and Height of the viewport</param>
        /// <param name="Height"></param>
        public Viewport(int Width, int Height)
        {
            this.Width = Width;
            this.Height = Height;

        }

        /// <summary>
        /// Calculates the Offset from given center point
        /// </summary>
        public void Offset()
        {
            // Rerun after any change to Center, Scale, Width or Height. Center must be set first.
            // Example: Width 800, Center.X 5000, Scale 10 give Offset_X = 5000 - 400 * 10 = 1000
            // and X1 = 1000 + 799 * 10 = 8990. Integer halving gives 400 for a width of 801 as
            // well.
            int mid_X = Width / 2;
            int mid_Y = Height / 2;

            Offset_X = Center.X - (mid_X * Scale);
            Offset_Y = Center.Y - (mid_Y * Scale);


            X1 = Offset_X + (Width - 1) * scale;
            Y1 = Offset_Y + ((Height-1) * scale);
        }
    }
}
