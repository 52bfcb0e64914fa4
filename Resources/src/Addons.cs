/*
 * Holds a read-only radar add-on flag that the constructor sets false and nothing here changes.
 */
namespace Resources
{
    public class Addons
    {
        private bool isRadarAddonEnabled;

        public Addons()
        {
            isRadarAddonEnabled = false;
        }

        public bool IsRadarAddonEnabled
        {
            get{return isRadarAddonEnabled;}
        }
    }
}
