/*
 * Marker holds a dot radius and fill colour. Draw paints it as a filled circle near a screen
 * point, with a hot-pink ring when the entry is selected.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ROF_Mission_Prep
{
    public class Marker
    {
        int country;
        public int Radius { get { return radius; } set { radius = value; } }
        int radius;
        public System.Drawing.Color Colour { get { return colour; } set { colour = value; } }
        Color colour;
        public int Country { get { return country; } set { country = value; } }
        public Marker() { Colour = Color.Black; }
        public Marker(int rad) 
        { 
            Radius = rad;
            Colour = Color.Black;
        }
        public Marker(int rad, Color c)
        {
            Radius = rad;
            Colour = c;
        }
        public void Draw(Point p, Graphics G, Viewport VP,bool Sel)
        {
            G.SmoothingMode = SmoothingMode.AntiAlias;
            SolidBrush br = new SolidBrush(Colour);
            Pen pn = new Pen(Color.HotPink);
            double mult = VP.Scale;
            // Any scale is replaced by 1, so marker sizes stay in pixels whatever the zoom.
            if (mult != 1) mult = 1;
            int x = (int)(p.X - (Radius + 2) * mult);
            int y = (int)(p.Y - (Radius + 2) * mult);
            // With Radius 3 at point (100,100), the fill starts at (98,99) with a diameter of 6;
            // (Radius-1)/2 is integer division. The ring starts at (95,95) and is 13 wide.
            int sx = (int)(p.X-(Radius-1)*mult);
            int diam = (int)(Radius * 2*mult);
            int sy = (int)(p.Y-(Radius-1)/2*mult);
            if(Sel)G.DrawEllipse(pn, x, y, diam+7, diam+7);
            G.FillEllipse(br, sx, sy, diam, diam);
        }
    }
}
