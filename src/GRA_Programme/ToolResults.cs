/*
 * Loads a finished run from its folder of text files into public fields and data tables. Load
 * reads each setting from its own .txt file. It then builds the single-failure table by averaging,
 * per component, the measures of every simulation whose stress magnitude is 1. Finally it builds
 * nine tables per level of service from the response-curve files. The stress-magnitude,
 * failure-status and measure files are read by line index, so they must hold one line per
 * simulation in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;

namespace GRA_Programme
{
    /// <summary>
    /// Reads a results folder written by the analysis: the run details from the input files, the
    /// single-failure table (one row per component, averaged over its magnitude-1 simulations)
    /// and, for full and partial analyses, the 27 response-curve tables, keyed "P_DurMin" to
    /// "C_Mag2Max". Used by Form_Analysis and Form_Compare.
    /// </summary>
    public class ToolResults
    {
        /// <summary>
        /// These three arrays combine into table keys of the form LOS_MeasureStat, such as
        /// "P_Mag2Mean". Their order sets the 1-based LOS and measure numbers used by Key.
        /// </summary>
        public static readonly string[] LOSs = { "P", "S", "C" };
        public static readonly string[] Measures = { "Dur", "Mag1", "Mag2" };
        public static readonly string[] Stats = { "Min", "Mean", "Max" };
        /// <summary>
        /// Response-curve file suffixes, in the same order as LOSs.
        /// </summary>
        static readonly string[] LOSFiles = { "Pressure", "Supply", "Contamination" };
        static readonly string[] LOSNames = { "pressure failure", "supply failure", "contamination" };
        static readonly string[] MeasureNames = { "duration (hrs)", "magnitude (Ml)", "magnitude (fraction)" };

        // Columns of UptoSingleStressResults after "ID"
        public static readonly string[] SingleColumns = {
            "Pressure failure duration (hrs)", "Pressure failure magnitude (Ml)", "Pressure failure magnitude (fraction)",
            "Supply failure duration (hrs)", "Supply failure magnitude (Ml)", "Supply failure magnitude (fraction)",
            "Contamination duration (hrs)", "Contamination magnitude (Ml)", "Contamination magnitude (fraction)" };

        public string Address, NameWDS, NameRun;
        public int AnalysisType, SystemFailMode, MaxMag, SimDuration, SystemFailStart, SystemFailDur, NumRandom, Seed, NumComponents;
        public double DemIncrease, ContamRate, LimPressure, LimContam;
        public string[] ComponentIDs;
        public DataTable UptoSingleStressResults;
        public Dictionary<string, DataTable> Tables = new Dictionary<string, DataTable>();

        /// <summary>
        /// Each setting is a separate .txt file in the results folder, joined to the folder path
        /// with a backslash.
        /// </summary>
        string Text(string name) { return File.ReadAllText(Address + "\\" + name + ".txt").Trim(); }
        /// <summary>
        /// Throws FormatException if the file does not hold a plain integer.
        /// </summary>
        int Int(string name) { return int.Parse(Text(name), CultureInfo.InvariantCulture); }
        /// <summary>
        /// Parsed with the invariant culture, so the files must use '.' decimals whatever the
        /// user's locale.
        /// </summary>
        static double Num(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
        string[] Lines(string name) { return File.ReadAllLines(Address + "\\" + name + ".txt"); }

        public static ToolResults Load(string Address)
        {
            ToolResults r = new ToolResults();
            r.Address = Address;
            r.NameWDS = r.Text("NameWDS");
            // The run name is the folder's own name and is not read from a file.
            r.NameRun = new DirectoryInfo(Address).Name;
            r.AnalysisType = r.Int("AnalysisType");
            r.SystemFailMode = r.Int("SystemFailMode");
            r.SimDuration = r.Int("SimDuration");
            r.SystemFailStart = r.Int("SystemFailStart");
            r.SystemFailDur = r.Int("SystemFailDur");
            r.NumRandom = r.Int("NumRandom");
            r.Seed = r.Int("Seed");
            r.DemIncrease = Num(r.Text("DemIncrease"));
            r.ContamRate = Num(r.Text("ContamRate"));
            r.LimPressure = Num(r.Text("LimPressure"));
            r.LimContam = Num(r.Text("LimContam"));

            // Components of the failure mode: 1 pipes, 2 pumps, 3 demand nodes, 4 all junctions
            string kind = new[] { "Pipe", "Pump", "DemandNode", "Node" }[r.SystemFailMode - 1];
            // Example: mode 2 reads NumPumps.txt and PumpIDs.txt.
            r.NumComponents = r.Int("Num" + kind + "s");
            // IDs may be separated by tabs or line breaks; empty entries are dropped.
            r.ComponentIDs = r.Text(kind + "IDs").Split(new[] { '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // Line i lists the components failed in simulation i. Mode 4 reads the contamnodes
            // file, while its IDs come from the Node files.
            string[] failed = r.Lines("FailureStatus_" + new[] { "pipes", "pumps", "demandnodes", "contamnodes" }[r.SystemFailMode - 1]);

            // Single failures: average of each component's magnitude-1 simulations
            string[] mags = r.Lines("StressMags");
            string[][] cols = new string[7][];
            string[] files = { "FailureDur_pressure", "FailureDur_quality", "AffectedVolP", "AffectedVolS", "AffectedVolQ", "PFailPeriodDemand", "QFailPeriodDemand" };
            // The seven per-simulation outputs, each an array of lines indexed by simulation.
            for (int k = 0; k < 7; k++) cols[k] = r.Lines(files[k]);
            Dictionary<string, double[]> sums = new Dictionary<string, double[]>();
            Dictionary<string, int> counts = new Dictionary<string, int>();
            for (int i = 0; i < mags.Length; i++)
            {
                // Blank lines and any magnitude other than 1 are skipped, so only single failures
                // feed this table.
                if (mags[i].Trim() == "" || Num(mags[i]) != 1) continue;
                double[] v = new double[7];
                for (int k = 0; k < 7; k++) v[k] = Num(cols[k][i]);
                // The nine values follow SingleColumns. Pressure and supply share the pressure
                // duration v[0]. The pressure and supply fractions divide their affected volume by
                // v[5], and the contamination fraction divides by v[6]. Example: AffectedVolS 2
                // and PFailPeriodDemand 8 give 0.25.
                double[] m = { v[0], v[2], Frac(v[2], v[5]), v[0], v[3], Frac(v[3], v[5]), v[1], v[4], Frac(v[4], v[6]) };
                // A simulation with no line in the status file counts for no component. A line
                // with two IDs adds the same values to both.
                foreach (string id in (i < failed.Length ? failed[i] : "").Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!sums.ContainsKey(id)) { sums[id] = new double[9]; counts[id] = 0; }
                    for (int k = 0; k < 9; k++) sums[id][k] += m[k];
                    counts[id]++;
                }
            }
            // MaxMag scans every non-blank line, not only magnitude 1; the cast truncates, so 2.0
            // becomes 2.
            foreach (string s in mags) if (s.Trim() != "") r.MaxMag = Math.Max(r.MaxMag, (int)Num(s));

            r.UptoSingleStressResults = new DataTable("UptoSingleStressResults");
            r.UptoSingleStressResults.Columns.Add("ID", typeof(string));
            foreach (string c in SingleColumns) r.UptoSingleStressResults.Columns.Add(c, typeof(double));
            // Rows follow the order of ComponentIDs. A component with no magnitude-1 simulation
            // keeps DBNull in all nine columns, which ToolCriticality shows as No value.
            foreach (string id in r.ComponentIDs)
            {
                DataRow row = r.UptoSingleStressResults.NewRow();
                row[0] = id;
                // Example: two simulations with pressure durations of 3 and 5 give 4.
                if (sums.ContainsKey(id)) for (int k = 0; k < 9; k++) row[k + 1] = sums[id][k] / counts[id];
                r.UptoSingleStressResults.Rows.Add(row);
            }

            // Response curves (full and partial analyses): empty tables for individual failures
            string[] x = r.SystemFailMode == 1 ? new[] { "No. pipes", "% pipes failed" }
                : r.SystemFailMode == 2 ? new[] { "No. pumps", "% pumps" } : new[] { "No. nodes", "% nodes" };
            // One file per LOS holds all nine statistic columns. An individual-failure run (type
            // 1) reads no file and gets empty tables that still have the same columns.
            for (int l = 0; l < 3; l++)
            {
                string[] data = r.AnalysisType == 1 ? new string[0] : r.Lines("RESPONSECURVEDATA_" + LOSFiles[l]);
                for (int m = 0; m < 3; m++)
                    for (int s = 0; s < 3; s++)
                    {
                        DataTable t = new DataTable("MultipleStressResults_" + LOSs[l] + "_" + Measures[m] + Stats[s]);
                        t.Columns.Add(x[0], typeof(double));
                        t.Columns.Add(x[1], typeof(double));
                        t.Columns.Add(Stats[s] + " " + LOSNames[l] + " " + MeasureNames[m], typeof(double));
                        for (int i = 1; i < data.Length; i++)  // row 0 is the header
                        {
                            if (data[i].Trim() == "") continue;
                            string[] f = data[i].Split('\t');
                            // Columns 0 and 1 are the number and percentage failed. From column 2
                            // the values are grouped by measure and then by statistic, so Mag1 Max
                            // is column 2 + 3 + 2 = 7.
                            t.Rows.Add(Num(f[0]), Num(f[1]), Num(f[2 + 3 * m + s]));
                        }
                        // Keys omit the MultipleStressResults_ prefix used in the table name, for
                        // example "C_DurMin".
                        r.Tables[LOSs[l] + "_" + Measures[m] + Stats[s]] = t;
                    }
            }
            return r;
        }

        /// <summary>
        /// Zero demand gives a fraction of 0 instead of a division by zero.
        /// </summary>
        static double Frac(double vol, double demand) { return demand == 0 ? 0 : vol / demand; }

        /// <summary>Key of the tables for a level of service (1 to 3) and measure (1 to 3), e.g. "S_Mag1".</summary>
        public static string Key(int LOS, int LOS_measure) { return LOSs[LOS - 1] + "_" + Measures[LOS_measure - 1]; }
    }
}
