/*
 * Holds a single unit name string, null until set.
 */
namespace Resources
{
    public class UnitModel
    {
        public string UnitName { get; set; }
    }
}
