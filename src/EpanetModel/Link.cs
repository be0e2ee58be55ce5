using System;
using System.Collections.Generic;

namespace EpanetModel
{
    /// <summary>
    /// Represent an abtract link of a drinking water system.
    /// </summary>
    public class Link
    {
        /// <summary>
        /// Index starts at 0 and the node indexes at -1 until the link is bound to the network.
        /// </summary>
        public String ID { get; set; }

        public int Index { get; set; }

        /// <summary>
        /// First node in a link. Could be another node as well
        /// like a valve.
        /// </summary>
        public String Node1 { get; set; }

        /// <summary>
        /// Second node in a link. Could be another node as well
        /// like a valve.
        /// </summary>
        public String Node2 { get; set; }

        /// <summary>
        /// The index of Node1.
        /// </summary>
        public int iNode1 { get; set; }
        /// <summary>
        /// The index of Node2.
        /// </summary>
        public int iNode2 { get; set; }

        public String Tag { get; set; }

        /// <summary>
        /// Result lists hold one value per reported time step, appended in order; the same position
        /// in each list refers to the same step.
        /// </summary>
        public List<float> lstFlow { get; set; }

        public List<float> lstQuality { get; set; }

        public List<float> lstStatus { get; set; }

        public Link()
        {
            ID = string.Empty;

            Index = 0;

            Tag = string.Empty;

            Node1 = string.Empty;

            Node2 = string.Empty;

            // -1 marks a link whose end nodes are not yet resolved to indexes.
            iNode1 = -1;

            iNode2 = -1;

            // Lists start empty rather than null so callers can append results without checks.
            lstFlow = new List<float>();

            lstQuality = new List<float>();

            lstStatus = new List<float>();

        }
    }
}
