/*
 * Holds a network node's identifier, index, coordinates, tag and quality values, plus two float
 * lists that start empty and grow as values are added.
 */
using System;
using System.Collections.Generic;

namespace EpanetModel
{
    /// <summary>
    /// Represents a node in a drinking watre network.
    /// </summary>
    public class Node
    {
        public String ID { get; set; }

        public int Index { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        public String Tag { get; set; }

        public float InitialQuality { get; set; }

        public float SourceQuality { get; set; }

        public List<float> lstPressure { get; set; }

        public List<float> lstQuality { get; set; }

        /// <summary>
        /// Sets every string to empty and every number to zero, and creates both lists, so a new
        /// node never has a null member.
        /// </summary>
        public Node()
        {
            ID = string.Empty ;

            Index = 0;

            X = 0.0;

            Y = 0.0;

            Tag = string.Empty;

            InitialQuality = 0.0f;

            SourceQuality = 0.0f;

            lstPressure = new List<float>();

            lstQuality = new List<float>();

        }
    }
}
