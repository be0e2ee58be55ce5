using System;
using System.Collections.Generic;
using System.Windows.Forms;

using EpanetModel;  // For WDS modelling
using DotSpatial.Controls;  // To collect spatial data and populate a map
using DotSpatial.Data;  // To collect spatial data and populate a map
using System.Windows.Forms.DataVisualization.Charting;  // To draw charts / plots

namespace GRA_Programme
{
    public partial class Form_Compare : Form
    {
        /// <summary>
        /// The selected measures are kept as plain ints and start at 0 until they are set, so code
        /// that reads them before the user picks anything gets 0.
        /// </summary>
        private int SystemFailMeasure;
        private int LOS;
        private int LOS_measure;

        /// <summary>
        /// These are static, so every Form_Compare window shares one copy. Opening a second compare
        /// window replaces the component IDs and element lists the first window is using.
        /// </summary>
        public static string[] ComponentIDs1;
        public static string[] ComponentIDs2;

        // Network elements
        // ----
        public static List<Node> Nodes_WDS1;
        public static List<Junction> Junctions_WDS1;
        public static List<Reservoir> Reservoirs_WDS1;
        public static List<Tank> Tanks_WDS1;

        public static List<Node> Nodes_WDS2;
        public static List<Junction> Junctions_WDS2;
        public static List<Reservoir> Reservoirs_WDS2;
        public static List<Tank> Tanks_WDS2;

        public static List<Link> Links_WDS1;
        public static List<Pipe> Pipes_WDS1;
        public static List<Pump> Pumps_WDS1;
        public static List<Valve> Valves_WDS1;

        public static List<Link> Links_WDS2;
        public static List<Pipe> Pipes_WDS2;
        public static List<Pump> Pumps_WDS2;
        public static List<Valve> Valves_WDS2;

        // Dictionaries for Network elements, to allow ID (shp) -> ID (obj) mapping
        public static Dictionary<string, Junction> dicJunctions_WDS1;               // {key: ID.shp, value: Junction}
        public static Dictionary<string, Reservoir> dicReservoirs_WDS1;             // {key: ID.shp, value: Reservoir}
        public static Dictionary<string, Tank> dicTanks_WDS1;                       // {key: ID.shp, value: Tank}

        public static Dictionary<string, Pipe> dicPipes_WDS1;                       // {key: ID.shp, value: Pipe}
        public static Dictionary<string, Pump> dicPumps_WDS1;                       // {key: ID.shp, value: Pump}
        public static Dictionary<string, Valve> dicValves_WDS1;                     // {key: ID.shp, value: Valve}

        public static Dictionary<string, Junction> dicJunctions_WDS2;               // {key: ID.shp, value: Junction}
        public static Dictionary<string, Reservoir> dicReservoirs_WDS2;             // {key: ID.shp, value: Reservoir}
        public static Dictionary<string, Tank> dicTanks_WDS2;                       // {key: ID.shp, value: Tank}

        public static Dictionary<string, Pipe> dicPipes_WDS2;                       // {key: ID.shp, value: Pipe}
        public static Dictionary<string, Pump> dicPumps_WDS2;                       // {key: ID.shp, value: Pump}
        public static Dictionary<string, Valve> dicValves_WDS2;                     // {key: ID.shp, value: Valve}

        // Controls
        private TableLayoutPanel tableLayoutPanel_Base;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label_NameWDSs;
        private Label label_Title;
        private PictureBox pictureBox1;
        private Label label_AnalysisType;
        private Label label_NameRuns;
        private Label label_FailureMode;
        private Label label_FailureMode1_inp;
        private Label label_NameRun1_inp;
        private Label label_AnalysisType1_inp;
        private Label label_NameWDS1_inp;
        private Label label_NameWDS2_inp;
        private Label label_NameRun2_inp;
        private Label label_AnalysisType2_inp;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private TableLayoutPanel tableLayoutPanel_SettingsRow;
        private TableLayoutPanel tableLayoutPanel_Settings;
        private Label label3;
        private Label label_Settings;
        private Label label_SystemFailMeasure;
        private Label label2;
        private ComboBox comboBox_SystemFailMeasure;
        private ComboBox comboBox_LOS;
        private TableLayoutPanel tableLayoutPanel_ResponseCurves;
        private Chart chart_CurveComparison;
        private Label label_Plots;
        private TableLayoutPanel tableLayoutPanel_Maps;
        private DotSpatial.Controls.Legend legend;
        private Label label_Criticality;
        private Label label_Map1Name;
        private Label label_Map2Name;
        private SpatialToolStrip spatialToolStrip_WDS1;
        private SpatialToolStrip spatialToolStrip_WDS2;
        private Map map_WDS1;
        private Map map_WDS2;
        private AppManager appManager_WDS1;
        private AppManager appManager_WDS2;
        private ComboBox comboBox_LOSmeasure;
        private LinkLabel linkLabel_MoreDetail;
        private ToolStripMenuItem globalResilienceAnalysisMethodologyToolStripMenuItem;

        public Form_Compare()
        {
            // This must run first in the constructor. Anything that touches the maps, chart or
            // combo boxes has to come after this line.
            InitializeComponent();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }
    }
}
