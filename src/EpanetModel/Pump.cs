/*
 * Extends Link with pump settings held as strings and floats, plus a headloss list; the
 * constructor fills in defaults so no member starts null.
 */
using System;
using System.Collections.Generic;

namespace EpanetModel
{
    /// <summary>
    /// Represents a pump in a given drinking water network.
    /// </summary>
    public class Pump : Link
    {
        public String PumpCurve { get; set; }

        public float Power { get; set; }

        public float Speed { get; set; }

        public String Pattern { get; set; }

        public String InitialStatus { get; set; }

        public String EfficCurve { get; set; }

        public float EnergyPrice { get; set; }

        public String PricePattern { get; set; }

        public List<float> lstHeadloss { get; set; }

        /// <summary>
        /// Curve, pattern and status names start empty and numbers start at zero; the Link
        /// constructor runs first, so ID, node indexes (-1) and the inherited lists are set too.
        /// </summary>
        public Pump()
        {
            PumpCurve = string.Empty;

            Power = 0.0f;

            Speed = 0.0f;

            Pattern = string.Empty;

            InitialStatus = string.Empty;

            EfficCurve = string.Empty;

            EnergyPrice = 0.0f;

            PricePattern = string.Empty;

            lstHeadloss = new List<float>();

        }
    }
}
