/*
 * Shows one analysis run's results. On load it reads the results folder once into a ToolResults
 * object, fills the run labels and the settings boxes, and then draws the network map with the
 * failed components coloured by criticality. The three settings boxes share one handler. It turns
 * their selected indexes into the 1-based SystemFailMeasure, LOS and LOS_measure fields, which
 * both the map and the response curves window read. InitComplete stays 0 until loading has set the
 * first selections, so the map is drawn once at the end of loading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DotSpatial.Controls;  // To collect spatial data and populate a map
using DotSpatial.Symbology;

namespace GRA_Programme
{
    /// <summary>
    /// Results explorer of one run: its details, the criticality map of single failures and the
    /// response curves window for the chosen settings.
    /// </summary>
    public partial class Form_Analysis : Form
    {
        /// <summary>
        /// Folder of the run being shown. It is also passed to ToolShp, so the map layers come from
        /// the same folder as the results.
        /// </summary>
        private string Address_results;
        private ToolResults Results;
        private int SystemFailMeasure;
        private int LOS;
        private int LOS_measure;
        /// <summary>
        /// Set to 1 only at the end of loading. Until then, selection changes do not redraw the
        /// map.
        /// </summary>
        private int InitComplete;

        public Form_Analysis(string Address_results)
        {
            InitializeComponent();
            this.Address_results = Address_results;
        }

        private void Form_Analysis_Load(object sender, EventArgs e)
        {
            //Load results folder
            Results = ToolResults.Load(Address_results);

            //Run details
            label_NameWDS_inp.Text = Results.NameWDS;
            label_NameRun_inp.Text = Results.NameRun;
            label_AnalysisType_inp.Text = Form_Compare.AnalysisTypeText(Results.AnalysisType);
            label_FailureMode_inp.Text = Form_Compare.FailureModeText(Results.SystemFailMode);
            label_Criticality.Text = Form_Compare.CriticalityText(Results.SystemFailMode);

            //Settings
            comboBox_SystemFailMeasure.Items.AddRange(Form_Compare.SystemFailMeasureItems(Results.SystemFailMode));
            // Only contaminant intrusion runs (failure mode 4) offer the contamination level of
            // service.
            if (Results.SystemFailMode == 4) comboBox_LOS.Items.Add("Contamination");
            // Selecting index 0 in each box gives the settings 1, 1 and 1 through the handler's +1
            // rule.
            comboBox_SystemFailMeasure.SelectedIndex = 0;
            comboBox_LOS.SelectedIndex = 0;
            comboBox_LOSmeasure.SelectedIndex = 0;

            //Draw map
            InitComplete = 1;
            // First map draw; later redraws come from the settings handler.
            UpdateMap();
        }

        private void UpdateMap()
        {
            try
            {
                //Network layers, then the failed components coloured by criticality
                this.map_WDS.Layers.Clear();
                ToolShp.LoadShp(this.map_WDS, "Junction", Color.LightGray, PointShape.Ellipse, 7, Address_results);
                ToolShp.LoadShp(this.map_WDS, "Tank", Color.DarkGray, PointShape.Rectangle, 7, Address_results);
                ToolShp.LoadShp(this.map_WDS, "Reservoir", Color.Black, PointShape.Rectangle, 9, Address_results);
                ToolShp.LoadShp(this.map_WDS, "Pipe", Color.DarkGray, 1, Address_results);
                ToolShp.LoadShp(this.map_WDS, "Pump", Color.LightGray, 3, Address_results);
                ToolShp.LoadShp(this.map_WDS, "Valve", Color.DarkGray, 3, Address_results);
                // ToolCriticality finds the Pipe, Pump or Junction layer by its legend text, so it
                // must run after these loads. If no layer matches, it leaves the map as drawn.
                this.map_WDS.ResetBuffer();
                ToolCriticality.Criticality(this.map_WDS, Results.SystemFailMode, Results.UptoSingleStressResults, LOS, LOS_measure, Results.NumComponents);
            }
            catch (Exception Exc)
            {
                // An error in loading or colouring is reported rather than closing the form. The
                // map keeps whatever layers were added before the error.
                MessageBox.Show("Map update failed:\n\n " + Exc.ToString(), "Error");
            }
        }

        /// <summary>
        /// Shared by all three settings boxes. A change of the system failure measure alone does
        /// not redraw the map, because the map depends only on LOS and LOS_measure. The measure is
        /// used only by the response curves window.
        /// </summary>
        private void comboBox_Settings_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Settings are numbered from 1
            SystemFailMeasure = comboBox_SystemFailMeasure.SelectedIndex + 1;
            // Example: index 1 gives LOS 2, which is supply in ToolCriticality's numbering.
            LOS = comboBox_LOS.SelectedIndex + 1;
            LOS_measure = comboBox_LOSmeasure.SelectedIndex + 1;

            //Update map
            if (InitComplete == 1 && sender != comboBox_SystemFailMeasure) UpdateMap();
        }

        private void button_ResponseCurves_Click(object sender, EventArgs e)
        {
            // Individual-failure runs (type 1) have their response-curve tables loaded empty, so
            // the plot is refused.
            if (Results.AnalysisType == 1)
            {
                MessageBox.Show("Plot unavailable for single component failure analyses", "Response curves");
                return;
            }
            // The key plus a statistic suffix names one table. For example, LOS 2 and measure 1
            // give "S_Dur", which is read as S_DurMin, S_DurMean and S_DurMax.
            string key = ToolResults.Key(LOS, LOS_measure);
            Form_ResponseCurves curves = new Form_ResponseCurves(Results.Tables[key + "Min"], Results.Tables[key + "Mean"], Results.Tables[key + "Max"],
                Results.NumComponents, SystemFailMeasure, Results.SystemFailMode, LOS, LOS_measure);
            // Shown modeless with this form as owner, so several curve windows can stay open at
            // once.
            curves.Show(this);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_About a = new Form_About();
            a.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            a.Dispose();
        }

        private void globalResilienceAnalysisMethodologyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the methodology link with the system's default handler for web addresses.
            System.Diagnostics.Process.Start("https://doi.org/10.1016/j.watres.2016.10.011");
        }
    }
}
