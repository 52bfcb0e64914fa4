namespace Resources
{
    /// <summary>
    /// Row of the advanced sequence table.
    /// </summary>
    public class AdvSequenceData
    {
    }
}
