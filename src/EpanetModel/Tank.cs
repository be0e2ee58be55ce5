using System.Collections.Generic;



namespace EpanetModel
{
    public class Tank : Node
    {
        public float Elevation { get; set; }                           // [TANKS] 

        public float InitLevel { get; set; }                           // [TANKS]  Initial level above the bottom, 

        public float MinLevel { get; set; }                            // [TANKS] minimum level above the bottom

        public float MaxLevel { get; set; }                            // [TANKS] Maximim water depth, 

        /// <summary>
        /// When this is zero, the volume curve named in VolCurve gives the volume instead.
        /// </summary>
        public float Diameter { get; set; }                            // [TANKS] Tank diameter, may be zero to indicate a volume curve should be used

        public float MinVol { get; set; }                              // [TANKS] volume when there is no water

        public string VolCurve { get; set; }                            // [TANKS] volume curve, if any

        /// <summary>
        /// Holds one of MIXED, 2COMP, FIFO or LIFO once set; the constructor leaves it empty.
        /// </summary>
        public string MixModel { get; set; }                            // [TANKS] model : MIXED | 2COMP | FIFO | LIFO

        /// <summary>
        /// Only read for 2COMP mixing, for example 0.25 puts a quarter of the volume in the first
        /// compartment.
        /// </summary>
        public float MixFraction { get; set; }                         // [TANKS] fraction of total volume occupied by the first compartment if 2 comparment mixing

        public float ReactionCoeff { get; set; }                       // [TANKS] non default reaction coefficient

        public List<float> lstNetInflow { get; set; }    // from hd file

        public List<float> lstElevation { get; set; }    // from hd file

        /// <summary>
        /// All levels start at zero, so MinLevel, InitLevel and MaxLevel are equal until set;
        /// readers expecting MinLevel &lt;= InitLevel &lt;= MaxLevel must set them first.
        /// </summary>
        public Tank()
        {
            Elevation = 0;
            InitLevel = 0;
            MinLevel = 0;
            MaxLevel = 0;
            Diameter = 0;
            MinVol = 0;
            // Empty stands for no volume curve.
            VolCurve = string.Empty;// NONE 
            // Empty stands for the default MIXED model.
            MixModel = string.Empty;// MIXED
            MixFraction = 0;
            ReactionCoeff = 0;
            lstNetInflow = new List<float>();
            lstElevation = new List<float>();
        }
    }
}
