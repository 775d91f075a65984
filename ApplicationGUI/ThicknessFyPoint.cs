namespace ApplicationGUI
{
    /// <summary>
    /// 2D pair of steel thickness and its yield strength.
    /// </summary>
    public class ThicknessFyPoint
    {
        /// <summary>
        /// Values are stored as given, with no range or unit checks.
        /// </summary>
        public ThicknessFyPoint(double thickness, double fy)
        {
            Thickenss = thickness;
            Fy = fy;
        }

        public double Thickenss { get; set; }

        public double Fy { get; set; }
    }
}
