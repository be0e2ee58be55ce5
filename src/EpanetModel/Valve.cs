/*
 * Extends Link with a valve's diameter, type, setting, loss coefficient, fixed status and two
 * float lists, all given defaults in the constructor.
 */
using System;
using System.Collections.Generic;

namespace EpanetModel
{
    /// <summary>
    /// Represnets a valve in a given drinking water network.
    /// </summary>
    public class Valve : Link
    {
        public float Dirameter { get; set; }

        public String Type { get; set; }

        public float Setting { get; set; }

        public float LossCoeff { get; set; }

        public String FixedStatus { get; set; }

        public List<float> lstVelocity { get; set; }

        public List<float> lstHeadloss { get; set; }

        /// <summary>
        /// Leaves no member null: strings start empty, numbers start at zero, and both lists are
        /// created ready for Add calls.
        /// </summary>
        public Valve()
        {
            Dirameter = 0.0f;

            Type = string.Empty;

            Setting = 0.0f;

            LossCoeff = 0.0f;

            FixedStatus = string.Empty;

            lstVelocity = new List<float>();

            lstHeadloss = new List<float>();
        }

    }
}
