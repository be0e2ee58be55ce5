/*
 * Junction extends Node with a junction's input values and two result lists. The constructor
 * zeroes every number and gives each string and list a non-null start, so a new junction can be
 * read or filled at once.
 */
using System.Collections.Generic;

namespace EpanetModel
{
    public class Junction : Node
    {
        public float Elevation { get; set; }                           // [ELEVATIONS] summary

        public float BaseDemand { get; set; }                          // [DEMANDS] summary

        public string DemandPattern { get; set; }                       // [DEMANDS] summary

        public int DemandCategories { get; set; }                       // [DEMANDS] summary

        public float EmitterCoeff { get; set; }                        // [EMITTERS] summary

        public List<float> lstActualDemand { get; set; }               // [RPT-ENERGY]

        public List<float> lstTotalHead { get; set; }                  // [RPT-ENERGY]

        public float SingleRate { get; set; }

        public float FireRate { get; set; }

        public float SinglePI { get; set; }

        public float SourceChemical { get; set; }                      // [SOURCE]

        public Junction()
        {
            Elevation = 0;
            BaseDemand = 0;
            // Starts empty rather than null, so a junction with no pattern can still be compared
            // or written out.
            DemandPattern = string.Empty;
            DemandCategories = 0;
            EmitterCoeff = 0;
            // Both lists begin empty, so their counts show how many values have been added.
            lstActualDemand = new List<float>();
            lstTotalHead = new List<float>();
            SingleRate = 0;
            FireRate = 0;
            SinglePI = 0;
            SourceChemical = 0;
        }
    }
}
