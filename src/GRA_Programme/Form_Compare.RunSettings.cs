namespace GRA_Programme
{
    using System.Data.OleDb;
    using System.Windows.Forms;


    /// <summary>
    /// The form compare.
    /// </summary>
    public partial class Form_Compare : Form
    {
        // Set up public variables.

        /// <summary>
        /// The analysis type 1.
        /// </summary>
        public static int AnalysisType1 = 0;

        /// <summary>
        /// The analysis type 2.
        /// </summary>
        public static int AnalysisType2 = 0;

        /// <summary>
        /// The system fail mode 1.
        /// </summary>
        public static int SystemFailMode1 = 0;

        /// <summary>
        /// The system fail mode 2.
        /// </summary>
        public static int SystemFailMode2 = 0;

        /// <summary>
        /// The max mag 1.
        /// </summary>
        public static int MaxMag1 = 0;

        /// <summary>
        /// The max mag 2.
        /// </summary>
        public static int MaxMag2 = 0;

        /// <summary>
        /// The name wds 1.
        /// </summary>
        public static string NameWDS1 = "";

        /// <summary>
        /// The name wds 2.
        /// </summary>
        public static string NameWDS2 = "";

        /// <summary>
        /// The name run 1.
        /// </summary>
        public static string NameRun1 = "";

        /// <summary>
        /// The name run 2.
        /// </summary>
        public static string NameRun2 = "";

        /// <summary>
        /// The sim duration 1.
        /// </summary>
        public static int SimDuration1 = 0;

        /// <summary>
        /// The sim duration 2.
        /// </summary>
        public static int SimDuration2 = 0;

        /// <summary>
        /// The system fail start 1.
        /// </summary>
        public static int SystemFailStart1 = 0;

        /// <summary>
        /// The system fail start 2.
        /// </summary>
        public static int SystemFailStart2 = 0;

        /// <summary>
        /// The system fail dur 1.
        /// </summary>
        public static int SystemFailDur1 = 0;

        /// <summary>
        /// The system fail dur 2.
        /// </summary>
        public static int SystemFailDur2 = 0;

        /// <summary>
        /// The dem increase 1.
        /// </summary>
        public static double DemIncrease1 = 0;

        /// <summary>
        /// The dem increase 2.
        /// </summary>
        public static double DemIncrease2 = 0;

        /// <summary>
        /// The contam rate 1.
        /// </summary>
        public static double ContamRate1 = 0;

        /// <summary>
        /// The contam rate 2.
        /// </summary>
        public static double ContamRate2 = 0;

        /// <summary>
        /// The lim pressure 1.
        /// </summary>
        public static double LimPressure1 = 0;

        /// <summary>
        /// The lim pressure 2.
        /// </summary>
        public static double LimPressure2 = 0;

        /// <summary>
        /// The lim contam 1.
        /// </summary>
        public static double LimContam1 = 0;

        /// <summary>
        /// The lim contam 2.
        /// </summary>
        public static double LimContam2 = 0;

        /// <summary>
        /// The num random 1.
        /// </summary>
        public static int NumRandom1 = 0;

        /// <summary>
        /// The num random 2.
        /// </summary>
        public static int NumRandom2 = 0;

        /// <summary>
        /// The seed 1.
        /// </summary>
        public static int Seed1 = 0;

        /// <summary>
        /// The seed 2.
        /// </summary>
        public static int Seed2 = 0;
    }
}
