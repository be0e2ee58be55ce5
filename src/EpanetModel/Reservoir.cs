using System.Collections.Generic;



namespace EpanetModel
{
    public class Reservoir : Node
    {
        public float TotalHead { get; set; }                            // [RESERVOIRS] Total head of reservoir, 

        public string HeadPattern { get; set; }                          // [RESERVOIRS] Name of time pattern that controls reservoir head (if any), 

        public List<float> lstNetInflow { get; set; }                   // return from hd file

        public List<float> lstElevation { get; set; }                   // this is just for save:

        /// <summary>
        /// Both lists start empty so callers can add result values without a null check.
        /// </summary>
        public Reservoir()
        {
            TotalHead = 0;
            // Empty string means no head pattern, so the head stays constant.
            HeadPattern = string.Empty;
            lstNetInflow = new List<float>();
            lstElevation = new List<float>();
        }  

    }
}
