/*
 * Gathers the application's model objects into one root object that is saved to and loaded from a
 * single XML file at Globals.ProjectPath. The constructor gives every model property a fresh
 * instance. This also matters on load, because XmlSerializer builds the temporary root through
 * that constructor before filling in what the file holds. Deserialize then moves each model from
 * that temporary root onto this instance, so references held elsewhere to the old models no longer
 * see the loaded values. ZoomModel and CanvasDropDownModel are marked XmlIgnore and are never
 * written.
 */
using System;
using System.IO;
using System.Xml.Serialization;
namespace Resources
{
    public class ConfigurationFactory
    {
        #region `Properties`
        public CanvasModel CanvasModel { get; set; }

        public ChannelModel ChannelModel { get; set; }

        public ControlModel ControlModel { get; set; }

        public QuickstartModel QuickstartModel { get; set; }

        public ScenarioComposerModel ScenarioComposerModel { get; set; }

        public StatusBarModel StatusBarModel { get; set; }

        public TabModel TabModel { get; set; }

        public WaveComposerModel WaveComposerModel { get; set; }

        public ModeModel ModeModel { get; set; }

        public UnitModel UnitModel { get; set; }

        public RadarModel RadarModel { get; set; }

        public DigitizerModel DigitizerModel { get; set; }

        public ObservableCollectionData ObservableCollectionData { get; set; }

        /// <summary>
        /// Not saved. After Deserialize this becomes the ZoomModel that the temporary root's
        /// constructor created, so each load replaces it with a freshly constructed instance.
        /// </summary>
        [XmlIgnore]
        public ZoomModel ZoomModel { get; set; }

        public AddonsModel AddonsModel { get; set; }

        /// <summary>
        /// Ignored the same way, so it too is replaced with a fresh instance on every load.
        /// </summary>
        [XmlIgnore]
        public CanvasDropDownModel CanvasDropDownModel { get; set; }
        #endregion
        /// <summary>
        /// A model missing from a loaded file keeps the instance created here, so Deserialize
        /// assigns a new default model rather than null for an absent element.
        /// </summary>
        public ConfigurationFactory()
        {
            CanvasModel = new CanvasModel();
            StatusBarModel = new StatusBarModel();
            TabModel = new TabModel();

            ObservableCollectionData = new ObservableCollectionData();

            ModeModel = new ModeModel();

            UnitModel = new UnitModel();

            WaveComposerModel = new WaveComposerModel();

            ZoomModel = new ZoomModel();

            AddonsModel = new AddonsModel();

            ScenarioComposerModel = new ScenarioComposerModel();

            QuickstartModel = new QuickstartModel();

            ControlModel = new ControlModel();

            ChannelModel = new ChannelModel();

            CanvasDropDownModel = new CanvasDropDownModel();

            RadarModel = new RadarModel();

            DigitizerModel = new DigitizerModel();
        }

        /// <summary>
        /// Writes the whole object graph to Globals.ProjectPath, replacing the file's contents. An
        /// exception, such as a locked or unwritable file, reaches the caller.
        /// </summary>
        public void Serialize()
        {
            try
            {
                // The serializer reflects over the whole graph, so every model type must stay
                // serializable by XmlSerializer, or construction here throws.
                XmlSerializer serializer = new XmlSerializer(typeof(ConfigurationFactory));
                // StreamWriter with only a path overwrites an existing file, and the using block
                // flushes and closes it when serialization ends.
                using (TextWriter writer = new StreamWriter(Globals.ProjectPath))
                {
                    serializer.Serialize(writer, this);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Opens the file before the try, so a missing or locked file throws there with this
        /// instance untouched. A malformed file throws from Deserialize, also before any property
        /// is replaced.
        /// </summary>
        public void Deserialize()
        {
            XmlSerializer deserializer = new XmlSerializer(typeof(ConfigurationFactory));
            TextReader reader = new StreamReader(Globals.ProjectPath);
            ConfigurationFactory tmp;
            try
            {
                tmp = (ConfigurationFactory)deserializer.Deserialize(reader);
            }
            finally
            {
                // Closed whether or not Deserialize throws, so the file stays free for later saves.
                reader.Close();
            }
            // Assignments start only after a successful read. All sixteen models are then taken
            // from tmp, including the two XmlIgnore ones, which come back as new instances.
            this.CanvasModel = tmp.CanvasModel;
            this.StatusBarModel = tmp.StatusBarModel;
            this.TabModel = tmp.TabModel;
            this.ModeModel = tmp.ModeModel;
            this.UnitModel = tmp.UnitModel;
            this.WaveComposerModel = tmp.WaveComposerModel;
            this.ZoomModel = tmp.ZoomModel;
            this.AddonsModel = tmp.AddonsModel;
            this.ScenarioComposerModel = tmp.ScenarioComposerModel;
            this.QuickstartModel = tmp.QuickstartModel;
            this.ControlModel = tmp.ControlModel;
            this.ChannelModel = tmp.ChannelModel;
            this.CanvasDropDownModel = tmp.CanvasDropDownModel;
            this.ObservableCollectionData = tmp.ObservableCollectionData;
            this.RadarModel = tmp.RadarModel;
            this.DigitizerModel = tmp.DigitizerModel;
        }
    }
}
