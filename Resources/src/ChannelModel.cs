/*
 * Holds the on/off flags for channels CH1 to CH4 and one category string; ConfigurationFactory
 * saves and restores them with the project's XML.
 */
namespace Resources
{
    public class ChannelModel
    {
        public bool IsCH1OutputChecked { get; set; }

        public bool IsCH1ActiveChecked { get; set; }

        public bool IsCH1SyncChecked { get; set; }

        public bool IsCH1ViewChecked { get; set; }

        public bool IsCH1DropDownOpen { get; set; }

        public bool IsCH2OutputChecked { get; set; }

        public bool IsCH2ActiveChecked { get; set; }

        public bool IsCH2SyncChecked { get; set; }

        public bool IsCH2ViewChecked { get; set; }

        /// <summary>
        /// The only string here; it stays null, and out of the saved XML, until assigned.
        /// </summary>
        public string Channel2OutputsNodeCategory { get; set; }

        public bool IsCH2DropDownOpen { get; set; }

        /// <summary>
        /// CH3 and CH4 carry only an Active flag.
        /// </summary>
        public bool IsCH3ActiveChecked { get; set; }

        public bool IsCH4ActiveChecked { get; set; }
    }
}
