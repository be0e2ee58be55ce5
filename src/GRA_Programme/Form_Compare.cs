/*
 * Compares two saved resilience-analysis runs side by side on one form. When the form loads, it
 * reads both result folders from the addresses held by Form_HomePage and copies each run's details
 * and result tables into fields with suffix 1 or 2. It then fills the labels and settings combo
 * boxes, and hands drawing over to UpdateMaps and the failure-measure selection handler. The
 * response-curve tables are assigned by reflection, matching table keys to field names. Static
 * helpers turn the 1-based mode codes stored in the results into display text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using EpanetModel;  // For WDS modelling
using DotSpatial.Controls;  // To collect spatial data and populate a map
using DotSpatial.Data;  // To collect spatial data and populate a map
using System.Windows.Forms.DataVisualization.Charting;  // To draw charts / plots

namespace GRA_Programme
{
    public partial class Form_Compare : Form
    {
        private int SystemFailMeasure;
        private int LOS;
        private int LOS_measure;
        /// <summary>
        /// Set to 1 only near the end of Form_Compare_Load, after the combo boxes have been filled
        /// and given a selection, so it marks that loading has reached the drawing step.
        /// </summary>
        private int InitComplete;

        // Results of the two runs (ToolResults): the single-failure table and the 27
        // response-curve tables of each, empty for individual-failure runs
        private int NumComponents1;
        private int NumComponents2;
        private DataTable UptoSingleStressResults1;
        private DataTable UptoSingleStressResults2;
        /// <summary>
        /// These names must stay exactly as "MultipleStressResults_" + key + run digit, because
        /// Form_Compare_Load finds them by that string. If a field is renamed, GetField returns
        /// null and the SetValue call throws a NullReferenceException.
        /// </summary>
        private DataTable MultipleStressResults_P_DurMin1, MultipleStressResults_P_DurMean1, MultipleStressResults_P_DurMax1, MultipleStressResults_P_Mag1Min1, MultipleStressResults_P_Mag1Mean1, MultipleStressResults_P_Mag1Max1, MultipleStressResults_P_Mag2Min1, MultipleStressResults_P_Mag2Mean1, MultipleStressResults_P_Mag2Max1;
        private DataTable MultipleStressResults_S_DurMin1, MultipleStressResults_S_DurMean1, MultipleStressResults_S_DurMax1, MultipleStressResults_S_Mag1Min1, MultipleStressResults_S_Mag1Mean1, MultipleStressResults_S_Mag1Max1, MultipleStressResults_S_Mag2Min1, MultipleStressResults_S_Mag2Mean1, MultipleStressResults_S_Mag2Max1;
        private DataTable MultipleStressResults_C_DurMin1, MultipleStressResults_C_DurMean1, MultipleStressResults_C_DurMax1, MultipleStressResults_C_Mag1Min1, MultipleStressResults_C_Mag1Mean1, MultipleStressResults_C_Mag1Max1, MultipleStressResults_C_Mag2Min1, MultipleStressResults_C_Mag2Mean1, MultipleStressResults_C_Mag2Max1;
        private DataTable MultipleStressResults_P_DurMin2, MultipleStressResults_P_DurMean2, MultipleStressResults_P_DurMax2, MultipleStressResults_P_Mag1Min2, MultipleStressResults_P_Mag1Mean2, MultipleStressResults_P_Mag1Max2, MultipleStressResults_P_Mag2Min2, MultipleStressResults_P_Mag2Mean2, MultipleStressResults_P_Mag2Max2;
        private DataTable MultipleStressResults_S_DurMin2, MultipleStressResults_S_DurMean2, MultipleStressResults_S_DurMax2, MultipleStressResults_S_Mag1Min2, MultipleStressResults_S_Mag1Mean2, MultipleStressResults_S_Mag1Max2, MultipleStressResults_S_Mag2Min2, MultipleStressResults_S_Mag2Mean2, MultipleStressResults_S_Mag2Max2;
        private DataTable MultipleStressResults_C_DurMin2, MultipleStressResults_C_DurMean2, MultipleStressResults_C_DurMax2, MultipleStressResults_C_Mag1Min2, MultipleStressResults_C_Mag1Mean2, MultipleStressResults_C_Mag1Max2, MultipleStressResults_C_Mag2Min2, MultipleStressResults_C_Mag2Mean2, MultipleStressResults_C_Mag2Max2;

        /// <summary>
        /// Static, so the IDs are shared by every instance of the form, and each load overwrites
        /// the previous run's IDs.
        /// </summary>
        public static string[] ComponentIDs1;
        public static string[] ComponentIDs2;

        // Network elements
        // ----
        public static List<Node> Nodes_WDS1;
        /// <summary>
        /// Static lists for the two networks, one set per suffix, shared by all instances of the
        /// form.
        /// </summary>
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
            // Only the controls are built here; no results are read until the Load event fires.
            InitializeComponent();
        }

        private void Form_Compare_Load(object sender, EventArgs e)
        {
            //Load both results folders
            ToolResults r1 = ToolResults.Load(Form_HomePage.Address1);
            // Both folders are read before any field or control is touched, so the form is filled
            // from two complete result sets.
            ToolResults r2 = ToolResults.Load(Form_HomePage.Address2);

            //Run details
            NameWDS1 = r1.NameWDS; NameWDS2 = r2.NameWDS;
            NameRun1 = r1.NameRun; NameRun2 = r2.NameRun;
            AnalysisType1 = r1.AnalysisType; AnalysisType2 = r2.AnalysisType;
            SystemFailMode1 = r1.SystemFailMode; SystemFailMode2 = r2.SystemFailMode;
            MaxMag1 = r1.MaxMag; MaxMag2 = r2.MaxMag;
            SimDuration1 = r1.SimDuration; SimDuration2 = r2.SimDuration;
            SystemFailStart1 = r1.SystemFailStart; SystemFailStart2 = r2.SystemFailStart;
            SystemFailDur1 = r1.SystemFailDur; SystemFailDur2 = r2.SystemFailDur;
            DemIncrease1 = r1.DemIncrease; DemIncrease2 = r2.DemIncrease;
            ContamRate1 = r1.ContamRate; ContamRate2 = r2.ContamRate;
            LimPressure1 = r1.LimPressure; LimPressure2 = r2.LimPressure;
            LimContam1 = r1.LimContam; LimContam2 = r2.LimContam;
            NumRandom1 = r1.NumRandom; NumRandom2 = r2.NumRandom;
            Seed1 = r1.Seed; Seed2 = r2.Seed;
            // NameWDS1, NameRun1 and the other run-detail fields come from the rest of this
            // partial class.
            ComponentIDs1 = r1.ComponentIDs; ComponentIDs2 = r2.ComponentIDs;

            //Tables
            NumComponents1 = r1.NumComponents; NumComponents2 = r2.NumComponents;
            // The single-failure table is copied directly; only the 27 response-curve tables go
            // through the reflection loop below.
            UptoSingleStressResults1 = r1.UptoSingleStressResults; UptoSingleStressResults2 = r2.UptoSingleStressResults;
            // The keys come from run 1 only, and the same key is used to index run 2's table
            // dictionary, so r2.Tables must hold every key r1 has or a KeyNotFoundException is
            // thrown. If r1 has no keys, the loop does nothing and all 54 curve fields stay null.
            foreach (string key in r1.Tables.Keys)
            {
                // For example, key "S_Mag2Max" sets MultipleStressResults_S_Mag2Max1 from run 1
                // and MultipleStressResults_S_Mag2Max2 from run 2. The lookup uses NonPublic |
                // Instance because the fields are private instance members.
                GetType().GetField("MultipleStressResults_" + key + "1", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, r1.Tables[key]);
                GetType().GetField("MultipleStressResults_" + key + "2", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, r2.Tables[key]);
            }

            //Labels
            label_NameWDS1_inp.Text = NameWDS1; label_NameWDS2_inp.Text = NameWDS2;
            label_NameRun1_inp.Text = NameRun1; label_NameRun2_inp.Text = NameRun2;
            label_AnalysisType1_inp.Text = AnalysisTypeText(AnalysisType1); label_AnalysisType2_inp.Text = AnalysisTypeText(AnalysisType2);
            // The failure-mode label, the criticality title and the failure-measure items are all
            // taken from run 1's SystemFailMode.
            label_FailureMode1_inp.Text = FailureModeText(SystemFailMode1);
            label_Map1Name.Text = NameWDS1 + " (" + NameRun1 + ")";
            label_Map2Name.Text = NameWDS2 + " (" + NameRun2 + ")";
            label_Criticality.Text = CriticalityText(SystemFailMode1);

            //Settings
            comboBox_SystemFailMeasure.Items.AddRange(SystemFailMeasureItems(SystemFailMode1));
            // Mode 4 is contaminant intrusion, and only then is "Contamination" appended after any
            // items already in the level-of-service list.
            if (SystemFailMode1 == 4) comboBox_LOS.Items.Add("Contamination");
            // Index 0 is always valid here because SystemFailMeasureItems always returns two
            // items. Setting SelectedIndex raises SelectedIndexChanged for any attached handler,
            // which runs while InitComplete is still 0.
            comboBox_SystemFailMeasure.SelectedIndex = 0;
            comboBox_LOS.SelectedIndex = 0;
            comboBox_LOSmeasure.SelectedIndex = 0;

            //Draw maps and curves
            InitComplete = 1;
            UpdateMaps();
            // The handler is called directly with an empty EventArgs so the curves are drawn once
            // for the default selection, without waiting for a user change.
            comboBox_SystemFailMeasure_SelectedIndexChanged(this, EventArgs.Empty);
        }

        public static string AnalysisTypeText(int AnalysisType)
        {
            // The code is 1-based. For example, AnalysisType 2 gives index 1, which is "Full
            // global resilience analysis". Any value outside 1 to 3 throws an
            // IndexOutOfRangeException.
            return new[] { "Individual failures only", "Full global resilience analysis", "Partial global resilience analysis" }[AnalysisType - 1];
        }

        public static string FailureModeText(int SystemFailMode)
        {
            // Valid codes are 1 to 4. For example, SystemFailMode 3 gives index 2, which is
            // "Demand increase". Any other value throws an IndexOutOfRangeException.
            return new[] { "Pipe failure", "Pump failure", "Demand increase", "Contaminant intrusion" }[SystemFailMode - 1];
        }

        public static string CriticalityText(int SystemFailMode)
        {
            // Uses the same 1 to 4 mapping as FailureModeText, so the map title always matches the
            // failure-mode label for the same code.
            return new[] { "Pipe criticality under single pipe failure", "Pump criticality under single pump failure",
                "Node criticality under single node demand increase", "Node criticality under single node contaminant intrusion" }[SystemFailMode - 1];
        }

        public static string[] SystemFailMeasureItems(int SystemFailMode)
        {
            // Modes 3 and 4 both refer to nodes, because demand increase and contaminant intrusion
            // are both applied at nodes.
            string components = new[] { "pipes", "pumps", "nodes", "nodes" }[SystemFailMode - 1];
            // For example, mode 2 gives "Number of pumps failed" and "Percentage of pumps failed",
            // always in that order, so index 0 is the count and index 1 the percentage.
            return new[] { "Number of " + components + " failed", "Percentage of " + components + " failed" };
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }
    }
}
