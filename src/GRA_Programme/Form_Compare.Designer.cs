using System.ComponentModel;
using System.Windows.Forms;

namespace GRA_Programme
{
    partial class Form_Compare
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Compare));
            this.tableLayoutPanel_Base = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label_NameWDSs = new System.Windows.Forms.Label();
            this.label_Title = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_AnalysisType = new System.Windows.Forms.Label();
            this.label_NameRuns = new System.Windows.Forms.Label();
            this.label_FailureMode = new System.Windows.Forms.Label();
            this.label_FailureMode1_inp = new System.Windows.Forms.Label();
            this.label_NameRun1_inp = new System.Windows.Forms.Label();
            this.label_AnalysisType1_inp = new System.Windows.Forms.Label();
            this.label_NameWDS1_inp = new System.Windows.Forms.Label();
            this.label_NameWDS2_inp = new System.Windows.Forms.Label();
            this.label_NameRun2_inp = new System.Windows.Forms.Label();
            this.label_AnalysisType2_inp = new System.Windows.Forms.Label();
            this.linkLabel_MoreDetail = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel_SettingsRow = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Settings = new System.Windows.Forms.TableLayoutPanel();
            this.label_Settings = new System.Windows.Forms.Label();
            this.label_SystemFailMeasure = new System.Windows.Forms.Label();
            this.comboBox_SystemFailMeasure = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_LOS = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_LOSmeasure = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_ResponseCurves = new System.Windows.Forms.TableLayoutPanel();
            this.chart_CurveComparison = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label_Plots = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Maps = new System.Windows.Forms.TableLayoutPanel();
            this.legend = new DotSpatial.Controls.Legend();
            this.label_Criticality = new System.Windows.Forms.Label();
            this.label_Map1Name = new System.Windows.Forms.Label();
            this.label_Map2Name = new System.Windows.Forms.Label();
            this.spatialToolStrip_WDS1 = new DotSpatial.Controls.SpatialToolStrip();
            this.appManager_WDS1 = new DotSpatial.Controls.AppManager();
            this.map_WDS1 = new DotSpatial.Controls.Map();
            this.spatialToolStrip_WDS2 = new DotSpatial.Controls.SpatialToolStrip();
            this.appManager_WDS2 = new DotSpatial.Controls.AppManager();
            this.map_WDS2 = new DotSpatial.Controls.Map();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.globalResilienceAnalysisMethodologyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel_Base.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel_SettingsRow.SuspendLayout();
            this.tableLayoutPanel_Settings.SuspendLayout();
            this.tableLayoutPanel_ResponseCurves.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_CurveComparison)).BeginInit();
            this.tableLayoutPanel_Maps.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Base
            // 
            this.tableLayoutPanel_Base.AutoScroll = true;
            this.tableLayoutPanel_Base.AutoSize = true;
            this.tableLayoutPanel_Base.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel_Base.ColumnCount = 1;
            this.tableLayoutPanel_Base.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_Base.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel_Base.Controls.Add(this.tableLayoutPanel_SettingsRow, 0, 1);
            this.tableLayoutPanel_Base.Controls.Add(this.tableLayoutPanel_Maps, 0, 2);
            this.tableLayoutPanel_Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Base.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel_Base.Name = "tableLayoutPanel_Base";
            this.tableLayoutPanel_Base.RowCount = 3;
            this.tableLayoutPanel_Base.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel_Base.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel_Base.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Base.Size = new System.Drawing.Size(1083, 704);
            this.tableLayoutPanel_Base.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 380F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label_NameWDSs, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_Title, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_AnalysisType, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label_NameRuns, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label_FailureMode, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label_FailureMode1_inp, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.label_NameRun1_inp, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label_AnalysisType1_inp, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.label_NameWDS1_inp, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_NameWDS2_inp, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_NameRun2_inp, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label_AnalysisType2_inp, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.linkLabel_MoreDetail, 4, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1126, 113);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label_NameWDSs
            // 
            this.label_NameWDSs.AutoSize = true;
            this.label_NameWDSs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_NameWDSs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NameWDSs.Location = new System.Drawing.Point(383, 30);
            this.label_NameWDSs.Name = "label_NameWDSs";
            this.label_NameWDSs.Size = new System.Drawing.Size(217, 20);
            this.label_NameWDSs.TabIndex = 10;
            this.label_NameWDSs.Text = "Water distribution system names:";
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label_Title, 4);
            this.label_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.label_Title.Location = new System.Drawing.Point(383, 0);
            this.label_Title.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(740, 27);
            this.label_Title.TabIndex = 9;
            this.label_Title.Text = "Global Resilience Analysis Tool: System Comparison";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::Global_Resilience_Analysis_Tool.Properties.Resources.Logo_TalroTo;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.tableLayoutPanel2.SetRowSpan(this.pictureBox1, 5);
            this.pictureBox1.Size = new System.Drawing.Size(380, 113);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label_AnalysisType
            // 
            this.label_AnalysisType.AutoSize = true;
            this.label_AnalysisType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AnalysisType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AnalysisType.Location = new System.Drawing.Point(383, 70);
            this.label_AnalysisType.Name = "label_AnalysisType";
            this.label_AnalysisType.Size = new System.Drawing.Size(217, 20);
            this.label_AnalysisType.TabIndex = 18;
            this.label_AnalysisType.Text = "Analysis types:";
            // 
            // label_NameRuns
            // 
            this.label_NameRuns.AutoSize = true;
            this.label_NameRuns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_NameRuns.Location = new System.Drawing.Point(383, 50);
            this.label_NameRuns.Name = "label_NameRuns";
            this.label_NameRuns.Size = new System.Drawing.Size(217, 20);
            this.label_NameRuns.TabIndex = 13;
            this.label_NameRuns.Text = "Run names:";
            // 
            // label_FailureMode
            // 
            this.label_FailureMode.AutoSize = true;
            this.label_FailureMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_FailureMode.Location = new System.Drawing.Point(383, 90);
            this.label_FailureMode.Name = "label_FailureMode";
            this.label_FailureMode.Size = new System.Drawing.Size(217, 23);
            this.label_FailureMode.TabIndex = 20;
            this.label_FailureMode.Text = "System failure mode:";
            // 
            // label_FailureMode1_inp
            // 
            this.label_FailureMode1_inp.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label_FailureMode1_inp, 2);
            this.label_FailureMode1_inp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FailureMode1_inp.Location = new System.Drawing.Point(613, 90);
            this.label_FailureMode1_inp.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label_FailureMode1_inp.Name = "label_FailureMode1_inp";
            this.label_FailureMode1_inp.Size = new System.Drawing.Size(136, 17);
            this.label_FailureMode1_inp.TabIndex = 24;
            this.label_FailureMode1_inp.Text = "System failure mode";
            // 
            // label_NameRun1_inp
            // 
            this.label_NameRun1_inp.AutoSize = true;
            this.label_NameRun1_inp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NameRun1_inp.Location = new System.Drawing.Point(613, 50);
            this.label_NameRun1_inp.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label_NameRun1_inp.Name = "label_NameRun1_inp";
            this.label_NameRun1_inp.Size = new System.Drawing.Size(85, 17);
            this.label_NameRun1_inp.TabIndex = 22;
            this.label_NameRun1_inp.Text = "Run 1 name";
            // 
            // label_AnalysisType1_inp
            // 
            this.label_AnalysisType1_inp.AutoSize = true;
            this.label_AnalysisType1_inp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AnalysisType1_inp.Location = new System.Drawing.Point(613, 70);
            this.label_AnalysisType1_inp.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label_AnalysisType1_inp.Name = "label_AnalysisType1_inp";
            this.label_AnalysisType1_inp.Size = new System.Drawing.Size(91, 17);
            this.label_AnalysisType1_inp.TabIndex = 23;
            this.label_AnalysisType1_inp.Text = "Analysis type";
            // 
            // label_NameWDS1_inp
            // 
            this.label_NameWDS1_inp.AutoSize = true;
            this.label_NameWDS1_inp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NameWDS1_inp.Location = new System.Drawing.Point(613, 30);
            this.label_NameWDS1_inp.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label_NameWDS1_inp.Name = "label_NameWDS1_inp";
            this.label_NameWDS1_inp.Size = new System.Drawing.Size(91, 17);
            this.label_NameWDS1_inp.TabIndex = 21;
            this.label_NameWDS1_inp.Text = "WDS 1 name";
            // 
            // label_NameWDS2_inp
            // 
            this.label_NameWDS2_inp.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label_NameWDS2_inp, 2);
            this.label_NameWDS2_inp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NameWDS2_inp.Location = new System.Drawing.Point(724, 30);
            this.label_NameWDS2_inp.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.label_NameWDS2_inp.Name = "label_NameWDS2_inp";
            this.label_NameWDS2_inp.Size = new System.Drawing.Size(91, 17);
            this.label_NameWDS2_inp.TabIndex = 25;
            this.label_NameWDS2_inp.Text = "WDS 2 name";
            // 
            // label_NameRun2_inp
            // 
            this.label_NameRun2_inp.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label_NameRun2_inp, 2);
            this.label_NameRun2_inp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NameRun2_inp.Location = new System.Drawing.Point(724, 50);
            this.label_NameRun2_inp.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.label_NameRun2_inp.Name = "label_NameRun2_inp";
            this.label_NameRun2_inp.Size = new System.Drawing.Size(85, 17);
            this.label_NameRun2_inp.TabIndex = 26;
            this.label_NameRun2_inp.Text = "Run 2 name";
            // 
            // label_AnalysisType2_inp
            // 
            this.label_AnalysisType2_inp.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label_AnalysisType2_inp, 2);
            this.label_AnalysisType2_inp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AnalysisType2_inp.Location = new System.Drawing.Point(724, 70);
            this.label_AnalysisType2_inp.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.label_AnalysisType2_inp.Name = "label_AnalysisType2_inp";
            this.label_AnalysisType2_inp.Size = new System.Drawing.Size(91, 17);
            this.label_AnalysisType2_inp.TabIndex = 27;
            this.label_AnalysisType2_inp.Text = "Analysis type";
            // 
            // linkLabel_MoreDetail
            // 
            this.linkLabel_MoreDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel_MoreDetail.AutoSize = true;
            this.linkLabel_MoreDetail.Location = new System.Drawing.Point(1033, 90);
            this.linkLabel_MoreDetail.Name = "linkLabel_MoreDetail";
            this.linkLabel_MoreDetail.Size = new System.Drawing.Size(90, 17);
            this.linkLabel_MoreDetail.TabIndex = 28;
            this.linkLabel_MoreDetail.TabStop = true;
            this.linkLabel_MoreDetail.Text = "More detail...";
            this.linkLabel_MoreDetail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_MoreDetail_LinkClicked);
            // 
            // tableLayoutPanel_SettingsRow
            // 
            this.tableLayoutPanel_SettingsRow.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel_SettingsRow.ColumnCount = 2;
            this.tableLayoutPanel_SettingsRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_SettingsRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_SettingsRow.Controls.Add(this.tableLayoutPanel_Settings, 0, 0);
            this.tableLayoutPanel_SettingsRow.Controls.Add(this.tableLayoutPanel_ResponseCurves, 1, 0);
            this.tableLayoutPanel_SettingsRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_SettingsRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel_SettingsRow.Location = new System.Drawing.Point(3, 119);
            this.tableLayoutPanel_SettingsRow.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_SettingsRow.Name = "tableLayoutPanel_SettingsRow";
            this.tableLayoutPanel_SettingsRow.RowCount = 1;
            this.tableLayoutPanel_SettingsRow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_SettingsRow.Size = new System.Drawing.Size(1126, 350);
            this.tableLayoutPanel_SettingsRow.TabIndex = 1;
            // 
            // tableLayoutPanel_Settings
            // 
            this.tableLayoutPanel_Settings.AutoSize = true;
            this.tableLayoutPanel_Settings.ColumnCount = 1;
            this.tableLayoutPanel_Settings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_Settings.Controls.Add(this.label_Settings, 0, 0);
            this.tableLayoutPanel_Settings.Controls.Add(this.label_SystemFailMeasure, 0, 1);
            this.tableLayoutPanel_Settings.Controls.Add(this.comboBox_SystemFailMeasure, 0, 2);
            this.tableLayoutPanel_Settings.Controls.Add(this.label2, 0, 3);
            this.tableLayoutPanel_Settings.Controls.Add(this.comboBox_LOS, 0, 4);
            this.tableLayoutPanel_Settings.Controls.Add(this.label3, 0, 5);
            this.tableLayoutPanel_Settings.Controls.Add(this.comboBox_LOSmeasure, 0, 6);
            this.tableLayoutPanel_Settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Settings.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel_Settings.Name = "tableLayoutPanel_Settings";
            this.tableLayoutPanel_Settings.RowCount = 7;
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Settings.Size = new System.Drawing.Size(265, 340);
            this.tableLayoutPanel_Settings.TabIndex = 0;
            // 
            // label_Settings
            // 
            this.label_Settings.AutoSize = true;
            this.label_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Settings.Location = new System.Drawing.Point(3, 3);
            this.label_Settings.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label_Settings.Name = "label_Settings";
            this.label_Settings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.label_Settings.Size = new System.Drawing.Size(76, 30);
            this.label_Settings.TabIndex = 8;
            this.label_Settings.Text = "Settings";
            this.label_Settings.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_SystemFailMeasure
            // 
            this.label_SystemFailMeasure.AutoSize = true;
            this.label_SystemFailMeasure.Location = new System.Drawing.Point(3, 36);
            this.label_SystemFailMeasure.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label_SystemFailMeasure.Name = "label_SystemFailMeasure";
            this.label_SystemFailMeasure.Size = new System.Drawing.Size(244, 17);
            this.label_SystemFailMeasure.TabIndex = 13;
            this.label_SystemFailMeasure.Text = "Measure of system failure magnitude:";
            this.label_SystemFailMeasure.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboBox_SystemFailMeasure
            // 
            this.comboBox_SystemFailMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SystemFailMeasure.FormattingEnabled = true;
            this.comboBox_SystemFailMeasure.Location = new System.Drawing.Point(3, 56);
            this.comboBox_SystemFailMeasure.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.comboBox_SystemFailMeasure.MinimumSize = new System.Drawing.Size(250, 0);
            this.comboBox_SystemFailMeasure.Name = "comboBox_SystemFailMeasure";
            this.comboBox_SystemFailMeasure.Size = new System.Drawing.Size(259, 24);
            this.comboBox_SystemFailMeasure.TabIndex = 19;
            this.comboBox_SystemFailMeasure.SelectedIndexChanged += new System.EventHandler(this.comboBox_SystemFailMeasure_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 93);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "Level of service:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboBox_LOS
            // 
            this.comboBox_LOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LOS.FormattingEnabled = true;
            this.comboBox_LOS.Items.AddRange(new object[] {
            "Pressure",
            "Supply"});
            this.comboBox_LOS.Location = new System.Drawing.Point(3, 113);
            this.comboBox_LOS.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.comboBox_LOS.Name = "comboBox_LOS";
            this.comboBox_LOS.Size = new System.Drawing.Size(259, 24);
            this.comboBox_LOS.TabIndex = 20;
            this.comboBox_LOS.SelectedIndexChanged += new System.EventHandler(this.comboBox_LOS_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 150);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(213, 17);
            this.label3.TabIndex = 15;
            this.label3.Text = "Level of service failure measure:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // comboBox_LOSmeasure
            // 
            this.comboBox_LOSmeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LOSmeasure.FormattingEnabled = true;
            this.comboBox_LOSmeasure.Items.AddRange(new object[] {
            "Failure duration (hours)",
            "Failure magnitude (litres)",
            "Failure magnitude (fraction)"});
            this.comboBox_LOSmeasure.Location = new System.Drawing.Point(3, 170);
            this.comboBox_LOSmeasure.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.comboBox_LOSmeasure.Name = "comboBox_LOSmeasure";
            this.comboBox_LOSmeasure.Size = new System.Drawing.Size(259, 24);
            this.comboBox_LOSmeasure.TabIndex = 21;
            this.comboBox_LOSmeasure.SelectedIndexChanged += new System.EventHandler(this.comboBox_LOSmeasure_SelectedIndexChanged);
            // 
            // tableLayoutPanel_ResponseCurves
            // 
            this.tableLayoutPanel_ResponseCurves.ColumnCount = 1;
            this.tableLayoutPanel_ResponseCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_ResponseCurves.Controls.Add(this.chart_CurveComparison, 0, 1);
            this.tableLayoutPanel_ResponseCurves.Controls.Add(this.label_Plots, 0, 0);
            this.tableLayoutPanel_ResponseCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_ResponseCurves.Location = new System.Drawing.Point(278, 5);
            this.tableLayoutPanel_ResponseCurves.Name = "tableLayoutPanel_ResponseCurves";
            this.tableLayoutPanel_ResponseCurves.RowCount = 2;
            this.tableLayoutPanel_ResponseCurves.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_ResponseCurves.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_ResponseCurves.Size = new System.Drawing.Size(843, 340);
            this.tableLayoutPanel_ResponseCurves.TabIndex = 1;
            // 
            // chart_CurveComparison
            // 
            chartArea1.AxisX.LabelAutoFitMaxFontSize = 8;
            chartArea1.AxisX.LabelAutoFitMinFontSize = 8;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.Title = "XTitle";
            chartArea1.AxisY.LabelAutoFitMaxFontSize = 8;
            chartArea1.AxisY.LabelAutoFitMinFontSize = 8;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.Title = "YTitle";
            chartArea1.Name = "ChartArea_ResponseCurves";
            this.chart_CurveComparison.ChartAreas.Add(chartArea1);
            this.chart_CurveComparison.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.chart_CurveComparison.Legends.Add(legend1);
            this.chart_CurveComparison.Location = new System.Drawing.Point(3, 36);
            this.chart_CurveComparison.MinimumSize = new System.Drawing.Size(500, 300);
            this.chart_CurveComparison.Name = "chart_CurveComparison";
            series1.ChartArea = "ChartArea_ResponseCurves";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            series1.Legend = "Legend1";
            series1.Name = "(1) Min";
            series2.ChartArea = "ChartArea_ResponseCurves";
            series2.Legend = "Legend1";
            series2.Name = "(1) Mean";
            series3.ChartArea = "ChartArea_ResponseCurves";
            series3.Legend = "Legend1";
            series3.Name = "(1) Max";
            series4.ChartArea = "ChartArea_ResponseCurves";
            series4.Legend = "Legend1";
            series4.Name = "(2) Min";
            series5.ChartArea = "ChartArea_ResponseCurves";
            series5.Legend = "Legend1";
            series5.Name = "(2) Mean";
            series6.ChartArea = "ChartArea_ResponseCurves";
            series6.Legend = "Legend1";
            series6.Name = "(2) Max";
            this.chart_CurveComparison.Series.Add(series1);
            this.chart_CurveComparison.Series.Add(series2);
            this.chart_CurveComparison.Series.Add(series3);
            this.chart_CurveComparison.Series.Add(series4);
            this.chart_CurveComparison.Series.Add(series5);
            this.chart_CurveComparison.Series.Add(series6);
            this.chart_CurveComparison.Size = new System.Drawing.Size(837, 301);
            this.chart_CurveComparison.TabIndex = 10;
            this.chart_CurveComparison.Text = "Chart1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline);
            title1.Name = "ChartTitle";
            title1.Text = "ChartTitle";
            this.chart_CurveComparison.Titles.Add(title1);
            // 
            // label_Plots
            // 
            this.label_Plots.AutoSize = true;
            this.label_Plots.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Plots.Location = new System.Drawing.Point(3, 3);
            this.label_Plots.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label_Plots.Name = "label_Plots";
            this.label_Plots.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.label_Plots.Size = new System.Drawing.Size(147, 30);
            this.label_Plots.TabIndex = 9;
            this.label_Plots.Text = "Response curves";
            this.label_Plots.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tableLayoutPanel_Maps
            // 
            this.tableLayoutPanel_Maps.AutoSize = true;
            this.tableLayoutPanel_Maps.ColumnCount = 3;
            this.tableLayoutPanel_Maps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel_Maps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Maps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Maps.Controls.Add(this.legend, 0, 3);
            this.tableLayoutPanel_Maps.Controls.Add(this.label_Criticality, 0, 0);
            this.tableLayoutPanel_Maps.Controls.Add(this.label_Map1Name, 1, 1);
            this.tableLayoutPanel_Maps.Controls.Add(this.label_Map2Name, 2, 1);
            this.tableLayoutPanel_Maps.Controls.Add(this.spatialToolStrip_WDS1, 1, 2);
            this.tableLayoutPanel_Maps.Controls.Add(this.spatialToolStrip_WDS2, 2, 2);
            this.tableLayoutPanel_Maps.Controls.Add(this.map_WDS1, 1, 3);
            this.tableLayoutPanel_Maps.Controls.Add(this.map_WDS2, 2, 3);
            this.tableLayoutPanel_Maps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Maps.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel_Maps.Location = new System.Drawing.Point(6, 475);
            this.tableLayoutPanel_Maps.Name = "tableLayoutPanel_Maps";
            this.tableLayoutPanel_Maps.RowCount = 4;
            this.tableLayoutPanel_Maps.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Maps.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Maps.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Maps.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Maps.Size = new System.Drawing.Size(1120, 384);
            this.tableLayoutPanel_Maps.TabIndex = 2;
            // 
            // legend
            // 
            this.legend.BackColor = System.Drawing.Color.White;
            this.legend.ControlRectangle = new System.Drawing.Rectangle(0, 0, 244, 300);
            this.legend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.legend.DocumentRectangle = new System.Drawing.Rectangle(0, 0, 187, 400);
            this.legend.HorizontalScrollEnabled = true;
            this.legend.Indentation = 30;
            this.legend.IsInitialized = false;
            this.legend.Location = new System.Drawing.Point(3, 81);
            this.legend.MinimumSize = new System.Drawing.Size(5, 5);
            this.legend.Name = "legend";
            this.legend.ProgressHandler = null;
            this.legend.ResetOnResize = false;
            this.legend.SelectionFontColor = System.Drawing.Color.Black;
            this.legend.SelectionHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(252)))));
            this.legend.Size = new System.Drawing.Size(244, 300);
            this.legend.TabIndex = 16;
            this.legend.Text = "Legend";
            this.legend.VerticalScrollEnabled = true;
            // 
            // label_Criticality
            // 
            this.label_Criticality.AutoSize = true;
            this.tableLayoutPanel_Maps.SetColumnSpan(this.label_Criticality, 3);
            this.label_Criticality.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Criticality.Location = new System.Drawing.Point(3, 3);
            this.label_Criticality.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label_Criticality.Name = "label_Criticality";
            this.label_Criticality.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.label_Criticality.Size = new System.Drawing.Size(316, 30);
            this.label_Criticality.TabIndex = 9;
            this.label_Criticality.Text = "Pipe criticality under single pipe failure";
            this.label_Criticality.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_Map1Name
            // 
            this.label_Map1Name.AutoEllipsis = true;
            this.label_Map1Name.AutoSize = true;
            this.label_Map1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Map1Name.Location = new System.Drawing.Point(253, 33);
            this.label_Map1Name.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_Map1Name.Name = "label_Map1Name";
            this.label_Map1Name.Size = new System.Drawing.Size(186, 17);
            this.label_Map1Name.TabIndex = 11;
            this.label_Map1Name.Text = "WDS 1 Name (Run 1 Name)";
            this.label_Map1Name.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_Map2Name
            // 
            this.label_Map2Name.AutoEllipsis = true;
            this.label_Map2Name.AutoSize = true;
            this.label_Map2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Map2Name.Location = new System.Drawing.Point(688, 33);
            this.label_Map2Name.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_Map2Name.Name = "label_Map2Name";
            this.label_Map2Name.Size = new System.Drawing.Size(186, 17);
            this.label_Map2Name.TabIndex = 12;
            this.label_Map2Name.Text = "WDS 2 Name (Run 2 Name)";
            this.label_Map2Name.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // spatialToolStrip_WDS1
            // 
            this.spatialToolStrip_WDS1.ApplicationManager = this.appManager_WDS1;
            this.spatialToolStrip_WDS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spatialToolStrip_WDS1.Location = new System.Drawing.Point(250, 53);
            this.spatialToolStrip_WDS1.Map = this.map_WDS1;
            this.spatialToolStrip_WDS1.Name = "spatialToolStrip_WDS1";
            this.spatialToolStrip_WDS1.Size = new System.Drawing.Size(435, 25);
            this.spatialToolStrip_WDS1.TabIndex = 17;
            this.spatialToolStrip_WDS1.Text = "spatialToolStrip1";
            // 
            // appManager_WDS1
            // 
            this.appManager_WDS1.Directories = ((System.Collections.Generic.List<string>)(resources.GetObject("appManager_WDS1.Directories")));
            this.appManager_WDS1.DockManager = null;
            this.appManager_WDS1.HeaderControl = null;
            this.appManager_WDS1.Legend = this.legend;
            this.appManager_WDS1.Map = this.map_WDS1;
            this.appManager_WDS1.ProgressHandler = null;
            this.appManager_WDS1.ShowExtensionsDialogMode = DotSpatial.Controls.ShowExtensionsDialogMode.Never;
            // 
            // map_WDS1
            // 
            this.map_WDS1.AllowDrop = true;
            this.map_WDS1.AutoSize = true;
            this.map_WDS1.BackColor = System.Drawing.Color.White;
            this.map_WDS1.CollectAfterDraw = false;
            this.map_WDS1.CollisionDetection = false;
            this.map_WDS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.map_WDS1.ExtendBuffer = false;
            this.map_WDS1.FunctionMode = DotSpatial.Controls.FunctionMode.Zoom;
            this.map_WDS1.IsBusy = false;
            this.map_WDS1.IsZoomedToMaxExtent = true;
            this.map_WDS1.Legend = this.legend;
            this.map_WDS1.Location = new System.Drawing.Point(253, 81);
            this.map_WDS1.MinimumSize = new System.Drawing.Size(150, 300);
            this.map_WDS1.Name = "map_WDS1";
            this.map_WDS1.ProgressHandler = null;
            this.map_WDS1.ProjectionModeDefine = DotSpatial.Controls.ActionMode.Never;
            this.map_WDS1.ProjectionModeReproject = DotSpatial.Controls.ActionMode.Never;
            this.map_WDS1.RedrawLayersWhileResizing = false;
            this.map_WDS1.SelectionEnabled = true;
            this.map_WDS1.Size = new System.Drawing.Size(429, 300);
            this.map_WDS1.TabIndex = 19;
            // 
            // spatialToolStrip_WDS2
            // 
            this.spatialToolStrip_WDS2.ApplicationManager = this.appManager_WDS2;
            this.spatialToolStrip_WDS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spatialToolStrip_WDS2.Location = new System.Drawing.Point(685, 53);
            this.spatialToolStrip_WDS2.Map = this.map_WDS2;
            this.spatialToolStrip_WDS2.Name = "spatialToolStrip_WDS2";
            this.spatialToolStrip_WDS2.Size = new System.Drawing.Size(435, 25);
            this.spatialToolStrip_WDS2.TabIndex = 18;
            this.spatialToolStrip_WDS2.Text = "spatialToolStrip1";
            // 
            // appManager_WDS2
            // 
            this.appManager_WDS2.Directories = ((System.Collections.Generic.List<string>)(resources.GetObject("appManager_WDS2.Directories")));
            this.appManager_WDS2.DockManager = null;
            this.appManager_WDS2.HeaderControl = null;
            this.appManager_WDS2.Legend = this.legend;
            this.appManager_WDS2.Map = this.map_WDS2;
            this.appManager_WDS2.ProgressHandler = null;
            this.appManager_WDS2.ShowExtensionsDialogMode = DotSpatial.Controls.ShowExtensionsDialogMode.Never;
            // 
            // map_WDS2
            // 
            this.map_WDS2.AllowDrop = true;
            this.map_WDS2.AutoSize = true;
            this.map_WDS2.BackColor = System.Drawing.Color.White;
            this.map_WDS2.CollectAfterDraw = false;
            this.map_WDS2.CollisionDetection = false;
            this.map_WDS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.map_WDS2.ExtendBuffer = false;
            this.map_WDS2.FunctionMode = DotSpatial.Controls.FunctionMode.Zoom;
            this.map_WDS2.IsBusy = false;
            this.map_WDS2.IsZoomedToMaxExtent = true;
            this.map_WDS2.Legend = null;
            this.map_WDS2.Location = new System.Drawing.Point(688, 81);
            this.map_WDS2.MinimumSize = new System.Drawing.Size(150, 300);
            this.map_WDS2.Name = "map_WDS2";
            this.map_WDS2.ProgressHandler = null;
            this.map_WDS2.ProjectionModeDefine = DotSpatial.Controls.ActionMode.Never;
            this.map_WDS2.ProjectionModeReproject = DotSpatial.Controls.ActionMode.Never;
            this.map_WDS2.RedrawLayersWhileResizing = false;
            this.map_WDS2.SelectionEnabled = true;
            this.map_WDS2.Size = new System.Drawing.Size(429, 300);
            this.map_WDS2.TabIndex = 20;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1083, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.globalResilienceAnalysisMethodologyToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // globalResilienceAnalysisMethodologyToolStripMenuItem
            // 
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Name = "globalResilienceAnalysisMethodologyToolStripMenuItem";
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Text = "Global resilience analysis methodology";
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Click += new System.EventHandler(this.globalResilienceAnalysisMethodologyToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // Form_Compare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(1083, 728);
            this.Controls.Add(this.tableLayoutPanel_Base);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_Compare";
            this.Text = "Results Explorer: Comparison";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Compare_FormClosing);
            this.Load += new System.EventHandler(this.Form_Compare_Load);
            this.tableLayoutPanel_Base.ResumeLayout(false);
            this.tableLayoutPanel_Base.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel_SettingsRow.ResumeLayout(false);
            this.tableLayoutPanel_SettingsRow.PerformLayout();
            this.tableLayoutPanel_Settings.ResumeLayout(false);
            this.tableLayoutPanel_Settings.PerformLayout();
            this.tableLayoutPanel_ResponseCurves.ResumeLayout(false);
            this.tableLayoutPanel_ResponseCurves.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_CurveComparison)).EndInit();
            this.tableLayoutPanel_Maps.ResumeLayout(false);
            this.tableLayoutPanel_Maps.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
