/*
 * Runs the small pipes network analysis through GRATests, points the comparison and single-run
 * explorer forms at the folders it wrote, and checks the forms' tables, labels, maps and charts
 * against the tab-separated text files in those folders. The expected values come from Lines and
 * Column, which parse the same files the forms load, while the forms' own members are read through
 * Field, imported from RegistrationTests. xUnit makes a new instance for each test, so each test
 * gets its own GRATests, and this class's Dispose passes on to it so the folders it wrote are
 * removed.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DotSpatial.Controls;
using GRA_Programme;
using Xunit;
using static GRA.Tests.RegistrationTests;

// The EPANET toolkit keeps one open project and Mono's forms share one driver, so the test
// classes (analysis runs, forms) run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GRA.Tests
{
    /// <summary>
    /// Opens the results explorers on folders the analysis wrote (GRATests' run of the small
    /// pipes network: three pipes, 8 h) and checks that they hold what the folders hold.
    /// </summary>
    public class ExplorerTests : IDisposable
    {
        readonly GRATests gra = new GRATests();  // its Dispose removes the folders it wrote

        public void Dispose() { gra.Dispose(); }

        /// <summary>
        /// Every run is of the "pipes" network with the same second argument; only the analysis
        /// type, the random count and the maximum magnitude vary between the tests.
        /// </summary>
        string Run(int type, int numRandom, int maxMag) => gra.Run("pipes", 1, type, numRandom, maxMag);

        /// <summary>
        /// Folder and file name are joined with a backslash and ".txt" is added, so name is given
        /// without its extension.
        /// </summary>
        static string[] Lines(string folder, string name) => File.ReadAllLines(folder + "\\" + name + ".txt");

        /// <summary>
        /// Skips the header line, splits each remaining line on tabs and parses column col with the
        /// invariant culture, so the values match the form's tables whatever the machine's locale.
        /// </summary>
        static double[] Column(string folder, string name, int col) =>
            Lines(folder, name).Skip(1).Select(l => double.Parse(l.Split('\t')[col], CultureInfo.InvariantCulture)).ToArray();

        /// <summary>
        /// Casts every cell to double, so a DBNull in the column throws instead of comparing.
        /// </summary>
        static double[] Column(DataTable table, int col) => table.Rows.Cast<DataRow>().Select(r => (double)r[col]).ToArray();

        [Fact]
        public void ComparisonOfAFullAndAPartialRunHoldsTheFoldersResults()
        {
            // The comparison form reads its two folders from these static addresses: a type-2 run
            // with maximum magnitude 1, and a type-3 run with maximum magnitude 2.
            Form_HomePage.Address1 = Run(2, 2, 1);
            Form_HomePage.Address2 = Run(3, 2, 2);
            Form_Compare compare = new Form_Compare();
            compare.Show();
            Assert.Equal(1, Field<int>(compare, "InitComplete"));
            Assert.Equal(3, Field<int>(compare, "NumComponents1"));
            Assert.Equal(3, Field<int>(compare, "NumComponents2"));
            Assert.Equal(2, Form_Compare.AnalysisType1);
            Assert.Equal(2, Form_Compare.MaxMag2);
            Assert.Equal("run", Form_Compare.NameRun1);
            Assert.Equal("pipes", Field<Label>(compare, "label_NameWDS2_inp").Text);

            // Response curves: magnitude, percentage and the chosen measure, row by row
            for (int n = 1; n <= 2; n++)
            {
                string folder = n == 1 ? Form_HomePage.Address1 : Form_HomePage.Address2;
                DataTable mean = Field<DataTable>(compare, "MultipleStressResults_S_Mag1Mean" + n);
                Assert.Equal(new[] { "No. pipes", "% pipes failed", "Mean supply failure magnitude (Ml)" }, mean.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                // The mean table's three columns are columns 0, 1 and 6 of the supply file, in
                // that order; the pressure maximum table's third column is column 10 of the
                // pressure file.
                Assert.Equal(Column(folder, "RESPONSECURVEDATA_Supply", 0), Column(mean, 0));
                Assert.Equal(Column(folder, "RESPONSECURVEDATA_Supply", 1), Column(mean, 1));
                Assert.Equal(Column(folder, "RESPONSECURVEDATA_Supply", 6), Column(mean, 2));
                Assert.Equal(Column(folder, "RESPONSECURVEDATA_Pressure", 10), Column(Field<DataTable>(compare, "MultipleStressResults_P_Mag2Max" + n), 2));
            }
            // The three pipe counts of a three-pipe network.
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, Column(Field<DataTable>(compare, "MultipleStressResults_C_DurMin1"), 0));

            // Single failures: each pipe's supply loss averaged over its magnitude-1 rows
            DataTable single = Field<DataTable>(compare, "UptoSingleStressResults2");
            Assert.Equal(new[] { "P1", "P2", "P3" }, single.Rows.Cast<DataRow>().Select(r => (string)r["ID"]));
            string[] mags = Lines(Form_HomePage.Address2, "StressMags"), ids = Lines(Form_HomePage.Address2, "FailureStatus_pipes");
            double[] volS = Lines(Form_HomePage.Address2, "AffectedVolS").Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            foreach (DataRow row in single.Rows)
            {
                // StressMags, FailureStatus_pipes and AffectedVolS are read line by line in
                // parallel, so line i of each describes one failure. For example, if P1 has
                // magnitude-1 lines with volumes 0.2 and 0.4, its expected value is 0.3. A pipe
                // with no such line must show DBNull.
                double[] own = Enumerable.Range(0, mags.Length).Where(i => mags[i] == "1" && ids[i] == (string)row["ID"]).Select(i => volS[i]).ToArray();
                if (own.Length == 0) Assert.Equal(DBNull.Value, row["Supply failure magnitude (Ml)"]);
                else Assert.Equal(own.Average(), (double)row["Supply failure magnitude (Ml)"], 9);
            }

            // Maps coloured and curves drawn
            Assert.NotNull(Field<Map>(compare, "map_WDS2").Layers.First(l => l.LegendText == "Pipe").Symbology);
            Chart chart = Field<Chart>(compare, "chart_CurveComparison");
            Assert.Equal(3, chart.Series["(1) Max"].Points.Count);
            Assert.Equal(2, chart.Series["(2) Max"].Points.Count);
            compare.Close();
        }

        [Fact]
        public void ExplorerOpensResponseCurvesOfTheFolder()
        {
            string folder = Run(2, 2, 1);
            using (Form_Analysis analysis = new Form_Analysis(folder))
            {
                analysis.Show();
                Assert.Equal("run", Field<Label>(analysis, "label_NameRun_inp").Text);
                Assert.NotNull(Field<Map>(analysis, "map_WDS").Layers.First(l => l.LegendText == "Pipe").Symbology);
                Field<ComboBox>(analysis, "comboBox_LOS").SelectedIndex = 1;          // supply
                Field<ComboBox>(analysis, "comboBox_LOSmeasure").SelectedIndex = 1;   // Ml
                Field<Button>(analysis, "button_ResponseCurves").PerformClick();

                // Single() fails if more or fewer than one response-curves form is open, so the
                // Close below keeps a leftover form from breaking a later test.
                Form_ResponseCurves curves = Application.OpenForms.OfType<Form_ResponseCurves>().Single();
                Chart chart = Field<Chart>(curves, "chart_ResponseCurves");
                string[] series = { "Minimum", "Mean", "Maximum" };
                for (int s = 0; s < 3; s++)
                {
                    Assert.Equal(Column(folder, "RESPONSECURVEDATA_Supply", 0), chart.Series[series[s]].Points.Select(p => p.XValue));
                    // Series s takes column 5 + s: Minimum is column 5, Mean column 6 and Maximum
                    // column 7. All three share column 0 as their X values.
                    Assert.Equal(Column(folder, "RESPONSECURVEDATA_Supply", 5 + s), chart.Series[series[s]].Points.Select(p => p.YValues[0]));
                }
                curves.Close();
            }
        }
    }
}
