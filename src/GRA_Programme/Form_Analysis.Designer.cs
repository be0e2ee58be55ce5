using System.ComponentModel;
using System.Windows.Forms;

namespace GRA_Programme
{
    partial class Form_Analysis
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Analysis));
            this.tableLayoutPanel_Base = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Title = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_NameWDS = new System.Windows.Forms.Label();
            this.label_NameWDS_inp = new System.Windows.Forms.Label();
            this.label_NameRun = new System.Windows.Forms.Label();
            this.label_NameRun_inp = new System.Windows.Forms.Label();
            this.label_AnalysisType = new System.Windows.Forms.Label();
            this.label_AnalysisType_inp = new System.Windows.Forms.Label();
            this.label_FailureMode = new System.Windows.Forms.Label();
            this.label_FailureMode_inp = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Settings = new System.Windows.Forms.TableLayoutPanel();
            this.label_Settings = new System.Windows.Forms.Label();
            this.label_SystemFailMeasure = new System.Windows.Forms.Label();
            this.comboBox_SystemFailMeasure = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_LOS = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_LOSmeasure = new System.Windows.Forms.ComboBox();
            this.button_ResponseCurves = new System.Windows.Forms.Button();
            this.legend = new DotSpatial.Controls.Legend();
            this.tableLayoutPanel_Map = new System.Windows.Forms.TableLayoutPanel();
            this.label_Criticality = new System.Windows.Forms.Label();
            this.spatialToolStrip_WDS = new DotSpatial.Controls.SpatialToolStrip();
            this.appManager_WDS = new DotSpatial.Controls.AppManager();
            this.map_WDS = new DotSpatial.Controls.Map();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.globalResilienceAnalysisMethodologyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel_Base.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.tableLayoutPanel_Settings.SuspendLayout();
            this.tableLayoutPanel_Map.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Base
            // 
            this.tableLayoutPanel_Base.AutoScroll = true;
            this.tableLayoutPanel_Base.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel_Base.ColumnCount = 1;
            this.tableLayoutPanel_Base.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Base.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel_Base.Controls.Add(this.tableLayoutPanel_Main, 0, 1);
            this.tableLayoutPanel_Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Base.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel_Base.Name = "tableLayoutPanel_Base";
            this.tableLayoutPanel_Base.RowCount = 2;
            this.tableLayoutPanel_Base.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel_Base.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Base.Size = new System.Drawing.Size(1083, 704);
            this.tableLayoutPanel_Base.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 380F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_Title, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_NameWDS, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_NameWDS_inp, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_NameRun, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label_NameRun_inp, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label_AnalysisType, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label_AnalysisType_inp, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.label_FailureMode, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label_FailureMode_inp, 2, 4);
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
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1077, 113);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label_Title, 2);
            this.label_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.label_Title.Location = new System.Drawing.Point(383, 0);
            this.label_Title.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(691, 27);
            this.label_Title.TabIndex = 9;
            this.label_Title.Text = "Global Resilience Analysis Tool: Results Explorer";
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
            // label_NameWDS
            // 
            this.label_NameWDS.AutoSize = true;
            this.label_NameWDS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_NameWDS.Location = new System.Drawing.Point(383, 30);
            this.label_NameWDS.Name = "label_NameWDS";
            this.label_NameWDS.Size = new System.Drawing.Size(217, 20);
            this.label_NameWDS.TabIndex = 10;
            this.label_NameWDS.Text = "Water distribution system name:";
            // 
            // label_NameWDS_inp
            // 
            this.label_NameWDS_inp.AutoSize = true;
            this.label_NameWDS_inp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NameWDS_inp.Location = new System.Drawing.Point(613, 30);
            this.label_NameWDS_inp.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label_NameWDS_inp.Name = "label_NameWDS_inp";
            this.label_NameWDS_inp.Size = new System.Drawing.Size(91, 17);
            this.label_NameWDS_inp.TabIndex = 11;
            this.label_NameWDS_inp.Text = "WDS name";
            // 
            // label_NameRun
            // 
            this.label_NameRun.AutoSize = true;
            this.label_NameRun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_NameRun.Location = new System.Drawing.Point(383, 50);
            this.label_NameRun.Name = "label_NameRun";
            this.label_NameRun.Size = new System.Drawing.Size(217, 20);
            this.label_NameRun.TabIndex = 12;
            this.label_NameRun.Text = "Run name:";
            // 
            // label_NameRun_inp
            // 
            this.label_NameRun_inp.AutoSize = true;
            this.label_NameRun_inp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NameRun_inp.Location = new System.Drawing.Point(613, 50);
            this.label_NameRun_inp.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label_NameRun_inp.Name = "label_NameRun_inp";
            this.label_NameRun_inp.Size = new System.Drawing.Size(91, 17);
            this.label_NameRun_inp.TabIndex = 13;
            this.label_NameRun_inp.Text = "Run name";
            // 
            // label_AnalysisType
            // 
            this.label_AnalysisType.AutoSize = true;
            this.label_AnalysisType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_AnalysisType.Location = new System.Drawing.Point(383, 70);
            this.label_AnalysisType.Name = "label_AnalysisType";
            this.label_AnalysisType.Size = new System.Drawing.Size(217, 20);
            this.label_AnalysisType.TabIndex = 14;
            this.label_AnalysisType.Text = "Analysis type:";
            // 
            // label_AnalysisType_inp
            // 
            this.label_AnalysisType_inp.AutoSize = true;
            this.label_AnalysisType_inp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AnalysisType_inp.Location = new System.Drawing.Point(613, 70);
            this.label_AnalysisType_inp.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label_AnalysisType_inp.Name = "label_AnalysisType_inp";
            this.label_AnalysisType_inp.Size = new System.Drawing.Size(91, 17);
            this.label_AnalysisType_inp.TabIndex = 15;
            this.label_AnalysisType_inp.Text = "Analysis type";
            // 
            // label_FailureMode
            // 
            this.label_FailureMode.AutoSize = true;
            this.label_FailureMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_FailureMode.Location = new System.Drawing.Point(383, 90);
            this.label_FailureMode.Name = "label_FailureMode";
            this.label_FailureMode.Size = new System.Drawing.Size(217, 20);
            this.label_FailureMode.TabIndex = 16;
            this.label_FailureMode.Text = "System failure mode:";
            // 
            // label_FailureMode_inp
            // 
            this.label_FailureMode_inp.AutoSize = true;
            this.label_FailureMode_inp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FailureMode_inp.Location = new System.Drawing.Point(613, 90);
            this.label_FailureMode_inp.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label_FailureMode_inp.Name = "label_FailureMode_inp";
            this.label_FailureMode_inp.Size = new System.Drawing.Size(91, 17);
            this.label_FailureMode_inp.TabIndex = 17;
            this.label_FailureMode_inp.Text = "System failure mode";
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel_Main.ColumnCount = 2;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_Settings, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_Map, 1, 0);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(3, 119);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 1;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(1077, 582);
            this.tableLayoutPanel_Main.TabIndex = 1;
            // 
            // tableLayoutPanel_Settings
            // 
            this.tableLayoutPanel_Settings.ColumnCount = 1;
            this.tableLayoutPanel_Settings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Settings.Controls.Add(this.label_Settings, 0, 0);
            this.tableLayoutPanel_Settings.Controls.Add(this.label_SystemFailMeasure, 0, 1);
            this.tableLayoutPanel_Settings.Controls.Add(this.comboBox_SystemFailMeasure, 0, 2);
            this.tableLayoutPanel_Settings.Controls.Add(this.label2, 0, 3);
            this.tableLayoutPanel_Settings.Controls.Add(this.comboBox_LOS, 0, 4);
            this.tableLayoutPanel_Settings.Controls.Add(this.label3, 0, 5);
            this.tableLayoutPanel_Settings.Controls.Add(this.comboBox_LOSmeasure, 0, 6);
            this.tableLayoutPanel_Settings.Controls.Add(this.button_ResponseCurves, 0, 7);
            this.tableLayoutPanel_Settings.Controls.Add(this.legend, 0, 8);
            this.tableLayoutPanel_Settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Settings.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel_Settings.Name = "tableLayoutPanel_Settings";
            this.tableLayoutPanel_Settings.RowCount = 9;
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Settings.Size = new System.Drawing.Size(269, 572);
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
            this.comboBox_SystemFailMeasure.SelectedIndexChanged += new System.EventHandler(this.comboBox_Settings_SelectedIndexChanged);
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
            this.comboBox_LOS.MinimumSize = new System.Drawing.Size(250, 0);
            this.comboBox_LOS.Name = "comboBox_LOS";
            this.comboBox_LOS.Size = new System.Drawing.Size(259, 24);
            this.comboBox_LOS.TabIndex = 20;
            this.comboBox_LOS.SelectedIndexChanged += new System.EventHandler(this.comboBox_Settings_SelectedIndexChanged);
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
            this.comboBox_LOSmeasure.MinimumSize = new System.Drawing.Size(250, 0);
            this.comboBox_LOSmeasure.Name = "comboBox_LOSmeasure";
            this.comboBox_LOSmeasure.Size = new System.Drawing.Size(259, 24);
            this.comboBox_LOSmeasure.TabIndex = 21;
            this.comboBox_LOSmeasure.SelectedIndexChanged += new System.EventHandler(this.comboBox_Settings_SelectedIndexChanged);
            // 
            // button_ResponseCurves
            // 
            this.button_ResponseCurves.AutoSize = true;
            this.button_ResponseCurves.BackColor = System.Drawing.SystemColors.ControlLight;
            this.button_ResponseCurves.Location = new System.Drawing.Point(3, 207);
            this.button_ResponseCurves.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.button_ResponseCurves.Name = "button_ResponseCurves";
            this.button_ResponseCurves.Size = new System.Drawing.Size(259, 30);
            this.button_ResponseCurves.TabIndex = 22;
            this.button_ResponseCurves.Text = "Plot response curves";
            this.button_ResponseCurves.UseVisualStyleBackColor = false;
            this.button_ResponseCurves.Click += new System.EventHandler(this.button_ResponseCurves_Click);
            // 
            // legend
            // 
            this.legend.BackColor = System.Drawing.Color.White;
            this.legend.ControlRectangle = new System.Drawing.Rectangle(0, 0, 263, 300);
            this.legend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.legend.DocumentRectangle = new System.Drawing.Rectangle(0, 0, 187, 400);
            this.legend.HorizontalScrollEnabled = true;
            this.legend.Indentation = 30;
            this.legend.IsInitialized = false;
            this.legend.Location = new System.Drawing.Point(3, 250);
            this.legend.MinimumSize = new System.Drawing.Size(5, 5);
            this.legend.Name = "legend";
            this.legend.ProgressHandler = null;
            this.legend.ResetOnResize = false;
            this.legend.SelectionFontColor = System.Drawing.Color.Black;
            this.legend.SelectionHighlight = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(252)))));
            this.legend.Size = new System.Drawing.Size(263, 300);
            this.legend.TabIndex = 23;
            this.legend.Text = "Legend";
            this.legend.VerticalScrollEnabled = true;
            // 
            // tableLayoutPanel_Map
            // 
            this.tableLayoutPanel_Map.ColumnCount = 1;
            this.tableLayoutPanel_Map.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Map.Controls.Add(this.label_Criticality, 0, 0);
            this.tableLayoutPanel_Map.Controls.Add(this.spatialToolStrip_WDS, 0, 1);
            this.tableLayoutPanel_Map.Controls.Add(this.map_WDS, 0, 2);
            this.tableLayoutPanel_Map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Map.Location = new System.Drawing.Point(281, 5);
            this.tableLayoutPanel_Map.Name = "tableLayoutPanel_Map";
            this.tableLayoutPanel_Map.RowCount = 3;
            this.tableLayoutPanel_Map.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Map.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Map.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Map.Size = new System.Drawing.Size(791, 572);
            this.tableLayoutPanel_Map.TabIndex = 1;
            // 
            // label_Criticality
            // 
            this.label_Criticality.AutoSize = true;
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
            // spatialToolStrip_WDS
            // 
            this.spatialToolStrip_WDS.ApplicationManager = this.appManager_WDS;
            this.spatialToolStrip_WDS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spatialToolStrip_WDS.Location = new System.Drawing.Point(0, 33);
            this.spatialToolStrip_WDS.Map = this.map_WDS;
            this.spatialToolStrip_WDS.Name = "spatialToolStrip_WDS";
            this.spatialToolStrip_WDS.Size = new System.Drawing.Size(791, 25);
            this.spatialToolStrip_WDS.TabIndex = 17;
            this.spatialToolStrip_WDS.Text = "spatialToolStrip1";
            // 
            // appManager_WDS
            // 
            this.appManager_WDS.DockManager = null;
            this.appManager_WDS.HeaderControl = null;
            this.appManager_WDS.Legend = this.legend;
            this.appManager_WDS.Map = this.map_WDS;
            this.appManager_WDS.ProgressHandler = null;
            this.appManager_WDS.ShowExtensionsDialogMode = DotSpatial.Controls.ShowExtensionsDialogMode.Never;
            // 
            // map_WDS
            // 
            this.map_WDS.AllowDrop = true;
            this.map_WDS.BackColor = System.Drawing.Color.White;
            this.map_WDS.CollectAfterDraw = false;
            this.map_WDS.CollisionDetection = false;
            this.map_WDS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.map_WDS.ExtendBuffer = false;
            this.map_WDS.FunctionMode = DotSpatial.Controls.FunctionMode.Zoom;
            this.map_WDS.IsBusy = false;
            this.map_WDS.IsZoomedToMaxExtent = true;
            this.map_WDS.Legend = this.legend;
            this.map_WDS.Location = new System.Drawing.Point(3, 61);
            this.map_WDS.MinimumSize = new System.Drawing.Size(150, 300);
            this.map_WDS.Name = "map_WDS";
            this.map_WDS.ProgressHandler = null;
            this.map_WDS.ProjectionModeDefine = DotSpatial.Controls.ActionMode.Never;
            this.map_WDS.ProjectionModeReproject = DotSpatial.Controls.ActionMode.Never;
            this.map_WDS.RedrawLayersWhileResizing = false;
            this.map_WDS.SelectionEnabled = true;
            this.map_WDS.Size = new System.Drawing.Size(785, 508);
            this.map_WDS.TabIndex = 19;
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
            // Form_Analysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(1083, 728);
            this.Controls.Add(this.tableLayoutPanel_Base);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_Analysis";
            this.Text = "Results Explorer";
            this.Load += new System.EventHandler(this.Form_Analysis_Load);
            this.tableLayoutPanel_Base.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Settings.ResumeLayout(false);
            this.tableLayoutPanel_Settings.PerformLayout();
            this.tableLayoutPanel_Map.ResumeLayout(false);
            this.tableLayoutPanel_Map.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TableLayoutPanel tableLayoutPanel_Base;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label_Title;
        private PictureBox pictureBox1;
        private Label label_NameWDS;
        private Label label_NameWDS_inp;
        private Label label_NameRun;
        private Label label_NameRun_inp;
        private Label label_AnalysisType;
        private Label label_AnalysisType_inp;
        private Label label_FailureMode;
        private Label label_FailureMode_inp;
        private TableLayoutPanel tableLayoutPanel_Main;
        private TableLayoutPanel tableLayoutPanel_Settings;
        private Label label_Settings;
        private Label label_SystemFailMeasure;
        private ComboBox comboBox_SystemFailMeasure;
        private Label label2;
        private ComboBox comboBox_LOS;
        private Label label3;
        private ComboBox comboBox_LOSmeasure;
        private Button button_ResponseCurves;
        private DotSpatial.Controls.Legend legend;
        private TableLayoutPanel tableLayoutPanel_Map;
        private Label label_Criticality;
        private DotSpatial.Controls.SpatialToolStrip spatialToolStrip_WDS;
        private DotSpatial.Controls.AppManager appManager_WDS;
        private DotSpatial.Controls.Map map_WDS;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem globalResilienceAnalysisMethodologyToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
    }
}
