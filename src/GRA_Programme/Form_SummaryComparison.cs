/*
 * Builds a three-column comparison table of two runs. It has a header row, then one row per
 * setting with its label and the value from each run. All values arrive through the constructor,
 * are laid out in a two-dimensional object array and are turned one by one into labels in a
 * TableLayoutPanel. The whole layout is done in the constructor, and the dialog keeps no other
 * state.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GRA_Programme
{
    /// <summary>
    /// The "More detail..." dialog of Form_Compare: the settings of both runs side by side, with
    /// the number of simulations EPANET could not complete and how many of those had pipe breaks.
    /// </summary>
    public class Form_SummaryComparison : Form
    {
        private TableLayoutPanel tableLayoutPanel_Summary;

        public Form_SummaryComparison(string NameWDS1, string NameWDS2, string NameRun1, string NameRun2, int AnalysisType1, int AnalysisType2,
            int SystemFailMode1, int SystemFailMode2, int SimDuration1, int SimDuration2, int SystemFailStart1, int SystemFailStart2,
            int SystemFailDur1, int SystemFailDur2, double DemIncrease1, double DemIncrease2, double ContamRate1, double ContamRate2,
            double LimPressure1, double LimPressure2, double LimContam1, double LimContam2, int NumRandom1, int NumRandom2,
            int Seed1, int Seed2, int CountFail1, int CountFail2, int CountPipeBreak1, int CountPipeBreak2)
        {
            // Indexed by failure mode minus 1, so only modes 1 to 4 are valid. Any other value
            // throws IndexOutOfRangeException while the form is being built.
            string[] modes = { "Pipe failure", "Pump failure", "Demand increase", "Contaminant intrusion" };
            // Row 0 is the header and column 0 holds the labels. Numbers stay boxed as int or
            // double until they are formatted in the loop below.
            object[,] rows = {
                { "", "Analysis 1", "Analysis 2" },
                { "Water distribution system:", NameWDS1, NameWDS2 },
                { "Run name:", NameRun1, NameRun2 },
                { "Analysis type:", Form_Compare.AnalysisTypeText(AnalysisType1), Form_Compare.AnalysisTypeText(AnalysisType2) },
                { "System failure mode:", modes[SystemFailMode1 - 1], modes[SystemFailMode2 - 1] },
                { "Simulation duration (hours):", SimDuration1, SimDuration2 },
                { "Failure start time (hours):", SystemFailStart1, SystemFailStart2 },
                { "Failure duration (hours):", SystemFailDur1, SystemFailDur2 },
                { "Demand increase (%):", DemIncrease1, DemIncrease2 },
                { "Contaminant mass booster flow rate (g/min):", ContamRate1, ContamRate2 },
                { "Minimum allowable pressure (m):", LimPressure1, LimPressure2 },
                { "Maximum allowable contaminant concentration (mg/l):", LimContam1, LimContam2 },
                { "Number of random samples:", NumRandom1, NumRandom2 },
                { "Random seed:", Seed1, Seed2 },
                { "Failed simulations:", CountFail1, CountFail2 },
                { "Failed simulations with pipe breaks:", CountPipeBreak1, CountPipeBreak2 } };

            this.tableLayoutPanel_Summary = new TableLayoutPanel();
            this.tableLayoutPanel_Summary.AutoSize = true;
            // Matches the three entries in every row of the array.
            this.tableLayoutPanel_Summary.ColumnCount = 3;
            this.tableLayoutPanel_Summary.Padding = new Padding(10);
            this.tableLayoutPanel_Summary.Font = new Font("Microsoft Sans Serif", 10F);
            // Each cell becomes its own label, placed at column j and row i of the panel.
            for (int i = 0; i < rows.GetLength(0); i++)
                for (int j = 0; j < 3; j++)
                {
                    Label label = new Label();
                    label.AutoSize = true;
                    // The 20-pixel right margin keeps the columns of the two runs apart.
                    label.Margin = new Padding(3, 3, 20, 3);
                    // Values are formatted in the user's culture. For example, a demand increase
                    // of 12.5 shows as 12,5 where the comma is the decimal separator.
                    label.Text = Convert.ToString(rows[i, j], CultureInfo.CurrentCulture);
                    // The header row is bold, the label column is regular and all run values are
                    // italic.
                    if (i == 0 || j == 0) label.Font = new Font("Microsoft Sans Serif", 10F, i == 0 ? FontStyle.Bold : FontStyle.Regular);
                    else label.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Italic);
                    this.tableLayoutPanel_Summary.Controls.Add(label, j, i);
                }

            this.AutoScaleMode = AutoScaleMode.Font;
            // AutoSize with GrowAndShrink makes the dialog fit the panel, whose size follows its
            // widest labels.
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = SystemColors.InactiveBorder;
            this.Controls.Add(this.tableLayoutPanel_Summary);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            // Centres the dialog over the form that opens it.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Comparison details";
        }
    }
}
