using System;
using System.Collections.Generic;

namespace EpanetModel
{
    /// <summary>
    /// Represnetes a pipe in a given drinking water network.
    /// </summary>
    public class Pipe : Link
    {
        /// <summary>
        /// Length of the pipe in foot.
        /// </summary>
        public float Length { get; set; }

        /// <summary>
        /// Diameter of the pipe
        /// </summary>
        public float Diameter { get; set; }

        /// <summary>
        /// Roughness of the pipe 
        /// </summary>
        public float Roughness { get; set; }

        /// <summary>
        /// Unit less number
        /// </summary>
        public float LossCoeff { get; set; }

        /// <summary>
        /// "OPEN" or "CLOSED"
        /// </summary>
        public String InitialStatus { get; set; }

        /// <summary>
        /// Time(order of reaction) ^ -1
        /// </summary>
        public float BulkCoeff { get; set; }

        /// <summary>
        /// For 1st order: Length/Time
        /// For 0th order: Mass/(Area*Time)
        /// </summary>
        public float WallCoeff { get; set; }

        /// <summary>
        /// Per-time-step results appended in step order, aligned with the inherited flow, quality
        /// and status lists.
        /// </summary>
        public List<float> lstVelocity { get; set; }

        public List<float> lstUnitHeadloss { get; set; }

        public List<float> lstFrictionFactor { get; set; }

        public List<float> lstReactionRate { get; set; }

        /// <summary>
        /// PI starts at 0 and StatusPI at 1, so a pipe with no computed values keeps these neutral
        /// defaults.
        /// </summary>
        public float PI { get; set; }

        public float StatusPI { get; set; }

        /// <summary>
        /// Bulk and wall coefficients are left at the float default of 0.
        /// </summary>
        public Pipe()
        {
            Length=0.0f;

            Diameter = 0.0f;

            Roughness = 0.0f;

            LossCoeff = 0.0f;

            InitialStatus = string.Empty;

            lstVelocity = new List<float>();

            lstUnitHeadloss =new List<float>();

            lstFrictionFactor =new List<float>();

            lstReactionRate=new List<float>();

            PI = 0.0f;

            StatusPI = 1.0f;
        }
    }
}
