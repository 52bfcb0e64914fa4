namespace Resources
{
    /// <summary>
    /// One marker point: its index in the waveform and its level.
    /// </summary>
    public class MarkersData
    {
        public MarkersData(long index, int value)
        {
            this.Index = index;
            this.Value = value;
        }

        public long Index { get; set; }

        public int Value { get; set; }
    }
}
