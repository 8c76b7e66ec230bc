namespace Pro.Common.Mathematics {
    public static class AngleExtensions {
        // A stored value in Cartesian degrees (counter-clockwise, y up) as an angle.
        public static Angle<double> ToCartesianAngle(this double degrees) => new(degrees, isCartesian: true);
    }
}
