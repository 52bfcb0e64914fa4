namespace Resources
{
    /// <summary>
    /// One point of a chart's wave.
    /// </summary>
    public class WavePoints
    {
        public double X { get; set; }

        public double Y { get; set; }
    }
}
