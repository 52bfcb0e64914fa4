namespace Resources
{
    using System.Collections.Generic;

    /// <summary>
    /// ApplicationAttributes.cs
    /// </summary>
    public class ApplicationAttributes
    {
        /// <summary>
        /// Initializes a new instance of the ApplicationAttributes class
        /// </summary>
        public ApplicationAttributes() 
        {
            // The list starts empty rather than null, so callers can add units straight away; the
            // unit count is set separately and is not kept in step with the list by this class.
            this.unitAttributes = new List<UnitAttributes>();
            // The unit count starts at zero and is not derived from unitAttributes, so it has to
            // be updated by hand when units are added.
            this.NumOfCurrUnits = 0;
        }

        /// <summary>
        /// Gets or sets the attributes of the units
        /// </summary>   
        public List<UnitAttributes> unitAttributes { get; set; }  
        
        /// <summary>
        /// Gets or sets version number
        /// </summary>   
        public string ApplicationVersionNumber { get; set; }

        /// <summary>
        /// Gets or sets workspace directory
        /// </summary>   
        public string WorkspaceDirectory { get; set; }

        /// <summary>
        /// Gets or sets waveforms directory
        /// </summary>
        public string WaveformsDirectory { get; set; }

        /// <summary>
        /// Gets or sets equation directory
        /// </summary>
        public string EquationDirectory { get; set; }

        /// <summary>
        /// Gets or sets NumOfCurrUnits object
        /// </summary>
        public int NumOfCurrUnits { get; set; }
    }
}
