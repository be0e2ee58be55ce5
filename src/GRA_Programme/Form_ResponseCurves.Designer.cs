namespace GRA_Programme
{
    partial class Form_ResponseCurves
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ResponseCurves));
            this.chart_ResponseCurves = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart_ResponseCurves)).BeginInit();
            this.SuspendLayout();
            // 
            // chart_ResponseCurves
            // 
            chartArea1.AxisX.LabelAutoFitMinFontSize = 8;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.Title = "XTitle";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            chartArea1.AxisY.LabelAutoFitMinFontSize = 8;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.Title = "YTitle";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            chartArea1.Name = "ChartArea_ResponseCurves";
            this.chart_ResponseCurves.ChartAreas.Add(chartArea1);
            this.chart_ResponseCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.chart_ResponseCurves.Legends.Add(legend1);
            this.chart_ResponseCurves.Location = new System.Drawing.Point(0, 0);
            this.chart_ResponseCurves.Name = "chart_ResponseCurves";
            series1.ChartArea = "ChartArea_ResponseCurves";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            series1.Legend = "Legend1";
            series1.Name = "Minimum";
            series2.ChartArea = "ChartArea_ResponseCurves";
            series2.Legend = "Legend1";
            series2.Name = "Mean";
            series3.ChartArea = "ChartArea_ResponseCurves";
            series3.Legend = "Legend1";
            series3.Name = "Maximum";
            this.chart_ResponseCurves.Series.Add(series1);
            this.chart_ResponseCurves.Series.Add(series2);
            this.chart_ResponseCurves.Series.Add(series3);
            this.chart_ResponseCurves.Size = new System.Drawing.Size(662, 426);
            this.chart_ResponseCurves.TabIndex = 0;
            this.chart_ResponseCurves.Text = "Chart1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            title1.Name = "ChartTitle";
            title1.Text = "ChartTitle";
            this.chart_ResponseCurves.Titles.Add(title1);
            // 
            // Form_ResponseCurves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 426);
            this.Controls.Add(this.chart_ResponseCurves);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_ResponseCurves";
            this.Text = "Response curves";
            ((System.ComponentModel.ISupportInitialize)(this.chart_ResponseCurves)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_ResponseCurves;
    }
}
