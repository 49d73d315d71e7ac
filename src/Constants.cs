namespace ROF_Mission_Prep
{
    /// <summary>
    /// X_MAX and Y_MAX match the Maximum of the X and Z inputs on the form and scale the 0..1000
    /// scrollbars.
    /// </summary>
    public class Constants
    {
        //Map boundaries.  resulting vector in top left = [0,281600]
        public const double X_MAX = 358400;
        public const double Y_MAX = 281600;
    }
    public class Squadron_Info
    {
    }
}
