using System;
using System.Drawing;

namespace ROF_Mission_Prep
{
    /// <summary>
    /// Mutable point. == and != compare components with exact double equality, so values that
    /// differ only by rounding are unequal.
    /// </summary>
    public class Coord3D
    {
        //Co-ordinate object
        double x, y, z;
        public double X { get { return x; } set { x = value; } }
        public double Y { get { return y; } set { y = value; } }
        public double Z { get { return z; } set { z = value; } }
        public Coord3D(double X, double Y, double Z)
        {
            this.X = X;
            this.Y = Y;
            this.Z = Z;
        }
        public static Coord3D operator+ (Coord3D lhs, Coord3D rhs) 
        {
            return new Coord3D(lhs.X + rhs.X, lhs.Y + rhs.Y, lhs.Z + rhs.Z);
        }
        public static Coord3D operator- (Coord3D lhs, Coord3D rhs) 
        {
            return new Coord3D(lhs.X - rhs.X, lhs.Y - rhs.Y, lhs.Z - rhs.Z);
        }
        public static bool operator ==(Coord3D lhs, Coord3D rhs)
        {
            // Casting to object keeps this check from re-entering the operator. Two nulls are
            // equal; a single null is not.
            if ((object)lhs == null || (object)rhs == null)
                return (object)lhs == (object)rhs;
            if ((lhs.X == rhs.X && lhs.Y == rhs.Y) && (lhs.Z == rhs.Z))
            {
                return true;
            }
            else
                return false;
        }
        public static bool operator !=(Coord3D lhs, Coord3D rhs)
        {
            return !(lhs == rhs);
        }
        //Default load function.  Static to work like a constructor for this object.
        public static Coord3D Load(ref System.IO.BinaryReader BR)
        {
            // Read order X, Y, Z must match Save: three 8-byte doubles, 24 bytes per point.
            double x = BR.ReadDouble();
            double y = BR.ReadDouble();
            double z = BR.ReadDouble();
            return new Coord3D(x, y, z);
        }
        public void Save(ref System.IO.BinaryWriter BW)
        {
            BW.Write(X);
            BW.Write(Y);
            BW.Write(Z);
        }
        //Returns a Point with x, y values and an offset
        public Point X_Y(double multiplyer, int offset_x, int offset_y)
        {
            // The cast truncates toward zero: X = 2.7 with multiplier 1 and offset 10 gives 12.
            int x = offset_x + (int)(X * multiplyer);
            int y = offset_y + (int)(Y * multiplyer);
            return new Point(x, y);
        }
        //Returns a point with a z offset
        public Point X_Z(double multiplyer, int offset_x, int offset_y)
        {
            int x = offset_x + (int)(X * multiplyer);
            int y = offset_y - (int)(Z * multiplyer);//Z-axis flipped for dX onwards!
            return new Point(x, y);
        }
    }
    public class Calc
    {
        //Useful for movement and lighting
        public static Coord3D Unitvec(Coord3D start_point, Coord3D end_point)
        {
            double nx, ny, nz;
            double dx = (end_point.X - start_point.X);
            double dy = (end_point.Y - start_point.Y);
            double dz = (end_point.Z - start_point.Z);
            // Returns the point one unit from start_point toward end_point, not a vector from the
            // origin: (1,1,1) to (1,1,4) gives (1,1,2). Equal points give a zero magnitude and NaN
            // components.
            double magnitude = Math.Sqrt((dx * dx) + (dy * dy) + (dz * dz));
            nx = (dx / magnitude) + start_point.X;
            ny = (dy / magnitude) + start_point.Y;
            nz = (dz / magnitude) + start_point.Z;
            return new Coord3D(nx, ny, nz);
        }
        //Returns a Unit vector beginning at p2, normal accross plane p1,p2,p3
        public static Coord3D Ret_Normal(Coord3D p1, Coord3D p2, Coord3D p3)
        {
            //Find v1
            double x1 = p1.X - p2.X; double x2;
            double y1 = p1.Y - p2.Y; double y2;
            double z1 = p1.Z - p2.Z;
            //find v2
            x2 = p3.X - p2.X;
            y2 = p3.Y - p2.Y;
            double z2 = p3.Z - p2.Z;
            //find normal
            double nx = (y2 * z1) - (z2 * y1)+p2.X;
            double ny = (x1 * z2) - (x2 * z1)+p2.Y;
            double nz = (x2 * y1) - (x1 * y2)+p2.Z;
            // The normal is (p3-p2) x (p1-p2) moved to p2, so swapping p1 and p3 flips its side.
            // Collinear points give a zero cross product, and Unitvec then returns NaN.
            return Calc.Unitvec(p2,new Coord3D(nx, ny, nz));
        }
        //returns cosign of angle. p1 is normal.  also can be used as dot product
        public static double Dot_CSN(Coord3D p1, Coord3D p2, Coord3D p3)
        {
            //Find v1
            double x1 = p1.X - p2.X; double x2;
            double y1 = p1.Y - p2.Y; double y2;
            double z1 = p1.Z - p2.Z;
            //find v2
            x2 = p3.X - p2.X;
            y2 = p3.Y - p2.Y;
            double z2 = p3.Z - p2.Z;
            
            // Both vectors are taken from p2. The result is a cosine only when p1 and p3 each lie
            // one unit from p2, as Unitvec produces.
            return (x1 * x2) + (y1 * y2) + (z1 * z2);
        }
        public static byte Poly_shade(Coord3D p1,Coord3D p2,Coord3D p3,Coord3D light)
        {
            double R = 127;
            double A = 128;
            Coord3D unormal=Ret_Normal(p1, p2, p3);
            // A cosine of -1..1 maps to 1..255, so the cast stays in byte range: 1 gives 255 and 0
            // gives 128.
            return (byte)(A+R*Dot_CSN(unormal, p2, Unitvec(p2, light)));
        }
        public static double Distance(Coord3D p1,Coord3D p2)
        {
            //distance formula (I think it's a lovely thing to contemplate)
            return Math.Sqrt(Math.Pow((p1.X-p2.X),2)+Math.Pow((p1.Y-p2.Y),2)+Math.Pow((p1.Z-p2.Z),2));
        }
        //Rotation: returns starting point if Rotation is 0
        public static Coord3D Rotate_X(Coord3D p, double angle)
        {
            // Angle is in radians and the rotation is about the origin: at pi/2, (0,1,0) becomes
            // (0,0,-1).
            double xcos = Math.Cos(angle);
            double xsin = Math.Sin(angle);
            return new Coord3D(p.X, (p.Y * xcos) + (p.Z * xsin), (p.Z * xcos) - (p.Y * xsin));
        }
        public static Coord3D Rotate_Z(Coord3D p, double angle)
        {
            // At pi/2, (1,0,0) becomes (0,1,0).
            double zcos = Math.Cos(angle);
            double zsin = Math.Sin(angle);
            return new Coord3D((p.X * zcos) - (p.Y * zsin), (p.X * zsin) + (p.Y * zcos), p.Z);
        }
        //technically can work in 3 ways dependant on VP but the xx z way is far
        //the most useful
        public static Point Perspective(Coord3D VP, Coord3D p, double d)
        {//Perspective for a 2D display using 3 points in space
            double vy = VP.Y - p.Y;
            // 702/702 to normalise the resulting matrix
            // (set that to whatever size of drawable region)
            //VV.X and VV.Z remain  the same for draw, and are offset by center values later
            double pd = 1 / ((vy / d) + 1);
            // 351 is half of the 702 region. Only Y and Z are taken relative to VP; p.X is used as
            // given.
            return new Point((int)((351) - (p.X * pd)), (int)((351) - ((VP.Z - p.Z) * pd)));
        }
        //Just use Dot_CSN to Determine Concave/Convex of polygon's normal
        public static Boolean vis3D(Coord3D VP, Coord3D VPV, Coord3D Star_pos)
        {
            Boolean result = false;
            Coord3D L = Unitvec(VP, Star_pos);
            double D = Dot_CSN(L, VP, VPV);//<<Determination
            // L is a unit step from VP, so D is the distance from VP to VPV times the cosine of
            // the angle to the star. Zero or more means the star lies within 90 degrees of the
            // view direction.
            if (D >= 0)
                result = true;// the star is in view of our POV
            return result;
        }
    }
}
