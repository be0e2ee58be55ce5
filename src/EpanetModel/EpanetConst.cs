namespace EpanetModel
{
    /// <summary>
    /// Property codes passed to the simulation engine; node codes and link codes are separate
    /// numbering spaces, so the same value means different things for nodes and links.
    /// </summary>
    public class EpanetConst
    {
        public EpanetConst()
        {
            

        }

        #region Node properties_1
        /// <summary>
        /// Node codes 0 to 8 are input properties; they can be read before a run and set to change
        /// the model.
        /// </summary>
        public static int EN_ELEVATION = 0;		/* Elevation             */
        public static int EN_BASEDEMAND = 1;	/* Demand                */
        public static int EN_PATTERN = 2;		/* Pattern               */
        public static int EN_EMITTER = 3;		/* Emitter               */
        public static int EN_INITQUAL = 4;		/* Initial quality       */
        public static int EN_SOURCEQUAL = 5;	/* Souce quality         */
        public static int EN_SOURCEPAT = 6;		/* Source Pattern        */
        public static int EN_SOURCETYPE = 7;	/* Source type(see below)*/
        public static int EN_TANKLEVEL = 8;		/* Tank level            */
        #endregion

        #region Node properties_2
        /// <summary>
        /// Codes 9 to 13 are computed results, meaningful only after hydraulics or quality have
        /// been solved for a time step.
        /// </summary>
        public static int EN_DEMAND = 9;
        public static int EN_HEAD = 10;
        public static int EN_PRESSURE = 11;
        public static int EN_QUALITY = 12;
        public static int EN_SOURCEMASS = 13;	/* Mass flow rate per min*/
        #endregion

        #region Node properties_3
        /// <summary>
        /// Codes 14 to 23 apply to tanks only.
        /// </summary>
        public static int EN_INITVOLUME = 14;
        public static int EN_MIXMODEL = 15;
        public static int EN_MIXZONEVOL = 16;
        public static int EN_TANKDIAM = 17;
        public static int EN_MINVOLUME = 18;
        public static int EN_VOLCURVE = 19;
        public static int EN_MINLEVEL = 20;
        public static int EN_MAXLEVEL = 21;
        public static int EN_MIXFRACTION = 22;
        public static int EN_TANK_KBULK = 23;
        #endregion

        #region Link Properties_1
        /// <summary>
        /// Link codes restart at 0, so EN_DIAMETER equals EN_ELEVATION; pass each only to link
        /// calls.
        /// </summary>
        public static int EN_DIAMETER = 0;/* Pipe diameter */
        public static int EN_LENGTH = 1;/* Pipe length        */
        public static int EN_ROUGHNESS = 2;/* Pipe roughness coeff.  */
        public static int EN_MINORLOSS = 3;/* Pipe local loss coeff. */
        public static int EN_INITSTATUS = 4;/* Pipe status  (see below)   */
        public static int EN_INITSETTING = 5;  /* Pipe roughness for reaction  */
        public static int EN_KBULK = 6;  /* Bulk reaction coeff.   */
        public static int EN_KWALL = 7;  /* Wall reaction coeff.   */
        #endregion

        #region Link Properties_2
        /// <summary>
        /// Codes 8 to 14 are computed link results rather than inputs.
        /// </summary>
        public static int EN_FLOW = 8;	/* Flow rate             */
        public static int EN_VELOCITY = 9;	/* Flow velocity         */
        /// <summary>
        /// These fields are static but not readonly, so any assignment changes the code for every
        /// caller; the values must match the engine's numbering.
        /// </summary>
        public static int EN_HEADLOSS = 10;   /* Head loss per 1000 ft */
        public static int EN_STATUS = 11;    /* Actual link status    */
        public static int EN_SETTING = 12;   /* Link setting          */
        public static int EN_ENERGY = 13;
        public static int EN_AVEQUALITY = 14;
        #endregion
    }
}
