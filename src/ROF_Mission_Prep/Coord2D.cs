using System;
using System.Linq;
using System.Drawing;

namespace ROF_Mission_Prep
{
    /// <summary>
    /// Mutable 2D point. The operators always return a new instance and never change their
    /// operands.
    /// </summary>
    public class Coord2D
    {
        private double x;
        public double X
        {
            get { return x; }
            set { x = value; }
        }
        private double y;
        public double Y
        {
            get { return y; }
            set { y = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="X">x</param>
        /// <param name="Y">y</param>
        public Coord2D(double X, double Y)
        {
            this.X = X;
            this.Y = Y;
        }

        /// <summary>
        /// add two Coord2D
        /// </summary>
        /// <param name="lhs">lhs</param>
        /// <param name="rhs">rhs</param>
        /// <returns>new Coord2D</returns>
        public static Coord2D operator +(Coord2D lhs, Coord2D rhs)
        {
            return new Coord2D(lhs.X + rhs.X, lhs.Y + rhs.Y);
        }
        /// <summary>
        /// subtract two Coord2D
        /// </summary>
        /// <param name="lhs">lhs</param>
        /// <param name="rhs">rhs</param>
        /// <returns>new Coord2D</returns>
        public static Coord2D operator -(Coord2D lhs, Coord2D rhs)
        {
            return new Coord2D(lhs.X - rhs.X, lhs.Y - rhs.Y);
        }
        /// <summary>
        /// multiply two Coord2D
        /// </summary>
        /// <param name="lhs">lhs</param>
        /// <param name="rhs">rhs</param>
        /// <returns>new Coord2D</returns>
        public static Coord2D operator *(Coord2D lhs, Coord2D rhs)
        {
            // Multiplies and divides component by component; this is not a dot product. Dividing
            // by a zero component gives infinity or NaN, not an exception.
            return new Coord2D(lhs.X * rhs.X, lhs.Y * rhs.Y);
        }
        /// <summary>
        /// divide two Coord2D
        /// </summary>
        /// <param name="lhs">lhs</param>
        /// <param name="rhs">rhs</param>
        /// <returns>new Coord2D</returns>
        public static Coord2D operator /(Coord2D lhs, Coord2D rhs)
        {
            return new Coord2D(lhs.X / rhs.X, lhs.Y / rhs.Y);
        }


        /// <summary>
        /// is lhs equal to rhs
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns>bool</returns>
        public static bool operator ==(Coord2D lhs, Coord2D rhs)
        {
            // The casts to object test references, so this operator does not call itself. Two
            // nulls are equal; a single null is not.
            if ((object)lhs == null || (object)rhs == null)
                return (object)lhs == (object)rhs;
            // Exact double comparison, so values computed by different routes may not match in the
            // last bits.
            if( lhs.X == rhs.X && lhs.Y == rhs.Y)
                return true;
            else
                return false;
        }
        /// <summary>
        /// is lhs different to rhs
        /// </summary>
        /// <param name="lhs"></param>
        /// <param name="rhs"></param>
        /// <returns>bool</returns>
        public static bool operator !=(Coord2D lhs, Coord2D rhs)
        {
            return !(lhs == rhs);
        }
        /// <summary>
        /// Compares with another object using the class operator equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>bool</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            Coord2D C = obj as Coord2D;
            if ((object)C == null)
                return false;

            return this == C;
        }
        /// <summary>
        /// returns object.GetHashCode result 
        /// </summary>
        /// <returns>object.GetHashCode result</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// directly calls class operator equals
        /// </summary>
        /// <param name="C"></param>
        /// <returns>bool</returns>
        public bool Equals(Coord2D C)
        {

            if ((object)C == null)
                return false;

            return this == C;
        }

        /// <summary>
        /// Duplicates current Coord2D
        /// </summary>
        /// <returns>new Coord2D</returns>
        public Coord2D Duplicate()
        {
            return new Coord2D(X, Y);
        }
        
        /// <summary>
        /// Vector angle calculation
        /// </summary>
        /// <param name="End_Point"></param>
        /// <returns></returns>
        public double Get_Angle(Coord2D End_Point)
        {
            // Returns the direction to End_Point in radians, within (-π, π], measured from +X
            // toward +Y. Example: from (0,0) to (-1,-1), a = -1 and b = -1; Atan(1) = π/4, which
            // becomes π - π/4 = 3π/4 and then -3π/4.
            double a = End_Point.X - X;
            double b = End_Point.Y - Y;
            double angle;

            // A near-vertical vector would blow up the division, so π/2 is used and the sign of b
            // decides the direction. The same point also gives π/2.
            if (Math.Abs(a) < 0.00000001)
            {
                angle = (Math.PI / 2);
            }
            else
            {
                angle = Math.Abs(Math.Atan(b / a));
            }

            // A target toward negative X is mirrored into the second or third quadrant.
            if (a < 0)
                angle = Math.PI - angle;

            if (b < 0)
                angle = -angle;

            return angle;
        }

        /// <summary>
        /// Calculates distance between current Coord2D and End_Point
        /// </summary>
        /// <param name="End_Point">Target coordinate</param>
        /// <returns>Returns the distance</returns>
        public double Distance(Coord2D End_Point)
        {
            // Euclidean distance. Abs does not change the squares.
            return Math.Sqrt(Math.Pow(Math.Abs(End_Point.X - this.X),2) + Math.Pow(Math.Abs(End_Point.Y - this.Y),2));
        }

        /// <summary>
        /// Calculates vector between 2 points with the given angle and distance
        /// </summary>
        /// <param name="Angle">Angle to calculate vector</param>
        /// <param name="Length">Length to take from that angle</param>
        /// <returns></returns>
        public static Coord2D Vector_calc(double Angle, double Length)
        {
            // Inverse of Get_Angle: p + Vector_calc(p.Get_Angle(q), p.Distance(q)) lands on q,
            // within rounding. Example: angle π/2 and length 5 give about (0, 5).
            double xd = Math.Cos(Angle) * Length;
            double yd = Math.Sin(Angle) * Length;

            return new Coord2D(xd, yd);
        }

        /// <summary>
        /// Converts position to point on the screen
        /// </summary>
        /// <param name="Scale">Scale at which to do the conversion</param>
        /// <param name="Offset_X">X offset of the viewport</param>
        /// <param name="Offset_Y">Y offset of the viewport</param>
        /// <returns></returns>
        public Point To_Point(double Scale, double Offset_X, double Offset_Y)
        {
            // Map to window pixels. Subtract the viewport's top-left offset and divide by Scale,
            // which here means map units per pixel. The int cast truncates toward zero. Example: X
            // = 1500, Offset_X = 1000, Scale = 10 gives 50.
            double x = (X - Offset_X) / Scale;
            double y = (Y - Offset_Y) / Scale;
            return new Point((int)x,(int)y);
        }
        /// <summary>
        /// Reads Offset_X, Offset_Y and Scale as they are, so Viewport.Offset() must have run after
        /// the last change of Center, Scale or size.
        /// </summary>
        public Point To_Point(Viewport VP)
        {
            double x = (X - VP.Offset_X) / VP.Scale;
            double y = (Y - VP.Offset_Y) / VP.Scale;
            return new Point((int)x, (int)y);
        }

        /// <summary>
        /// Is Coord2D visible in Viewport
        /// </summary>
        /// <param name="VP">Viewport</param>
        /// <returns></returns>
        public bool Is_Visible(Viewport VP)
        {
            // Inclusive bounds from the top-left offset to X1/Y1, both set by Viewport.Offset().
            if (this.X >= VP.Offset_X && this.X <= VP.X1 && this.Y >= VP.Offset_Y && this.Y <= VP.Y1)
                return true;
            else
                return false;
        }




    }
}
