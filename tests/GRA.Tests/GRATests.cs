/*
 * Drives the GRACode.GRA entry points end to end on small test networks without opening any form.
 * Every test goes through Run, which uses Prepare to copy a network into a fresh temporary folder
 * and then checks, initialises, saves the inputs and runs it. A type 1 run takes the single path;
 * any other type runs multiple times and then extracts a summary. The tests then read back the
 * text files left in the results folder. Message boxes are collected in a list that Run requires
 * to stay empty, and Dispose removes every temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gra = GRACode.GRA;
using Xunit;

namespace GRA.Tests
{
    /// <summary>
    /// Runs GRA as Form_New does on the small networks in data/gra (flows in L/s, no patterns,
    /// hourly steps) and checks the figures written against what the networks must give. Every
    /// run lasts 8 h with the failure from hour 2 for 3 h and a 20 m pressure limit, so a demand
    /// of 1 L/s over the failure is 3 x 3600 x 1e-6 = 0.0108 Ml.
    /// </summary>
    public class GRATests : IDisposable
    {
        /// <summary>
        /// Each run lasts Dur hours, and the failure covers hours FailStart to FailStart + FailDur
        /// (2 to 5).
        /// </summary>
        const int Dur = 8, FailStart = 2, FailDur = 3;
        const float LimP = 20;
        const double MlPerLps = 0.0108;
        readonly List<string> messages = new List<string>();
        readonly List<string> folders = new List<string>();

        public GRATests()
        {
            // Each message is recorded instead of shown, so runs never block on a dialog, and
            // tests can count or inspect the messages.
            Gra.ShowMessage = (text, caption) => { messages.Add(text); return DialogResult.OK; };
        }

        public void Dispose()
        {
            // Only the "run" folder is stored, so its parent, the unique gra_ folder, is the one
            // deleted with everything in it.
            foreach (string f in folders) Directory.Delete(Path.GetDirectoryName(f), true);
        }

        // Copies the network into a new results folder with the HYDRAULICS SAVE line Form_New adds.
        string Prepare(string net, out string inp)
        {
            // The GUID folder keeps tests from sharing results, and the extra "run" level lets
            // Dispose delete the whole GUID folder at once.
            string results = Path.Combine(Path.GetTempPath(), "gra_" + Guid.NewGuid().ToString("N"), "run");
            Directory.CreateDirectory(results);
            folders.Add(results);
            inp = results + "\\" + net + ".inp";
            string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "gra", net + ".inp"));
            // The save line is inserted straight after the [OPTIONS] header and points the
            // hydraulics file into this run's own folder.
            File.WriteAllText(inp, text.Replace("[OPTIONS]", "[OPTIONS]\nHYDRAULICS\tSAVE\t" + results + "\\TempHydFile"));
            return results;
        }

        /// <summary>
        /// In these tests, modes 1 to 4 go with pipe, pump, demand-increase and contamination
        /// failures, and types 1 to 3 with individual, full and partial analysis.
        /// </summary>
        internal string Run(string net, int mode, int type, int numRandom = 0, int maxMag = 1, float demInc = 0, int contam = 0, float limContam = 0)
        {
            string inp, results = Prepare(net, out inp), report = results + "\\report.rpt";
            // Zero means the network passed the check; the invalid-input test shows a failing
            // check returning an EPANET code above 100.
            Assert.Equal(0, Gra.GRA_TestRun(inp, results, report));
            // The last two arguments are 1000 here, while InvalidInputAndRefusedInitialisation
            // shows 0, 0 being refused. A return of 1 means the settings were accepted.
            Assert.Equal(1, Gra.GRA_Initialise(0, mode, type, inp, results, report, Dur, numRandom, LimP, maxMag, 1000, 1000));
            // The 7 passed here is the value the pump test later reads back from Seed.txt.
            Gra.GRA_SaveInputs(2, 7, numRandom, limContam, LimP, contam, demInc, FailDur, FailStart, mode, type, inp, results, report,
                Dur, net, "run", maxMag);
            if (type == 1)
            {
                Gra.GRA_RunSingle(mode, type, inp, results, report, Dur, LimP, FailStart, FailDur, limContam, demInc);
            }
            else
            {
                Gra.GRA_RunMultiple(2, 7, 1, mode, type, inp, results, report, Dur, numRandom, LimP, FailStart, FailDur, limContam, demInc, contam, maxMag);
                // The response-curve and Statuses files are only checked in tests that take this
                // branch.
                Gra.GRA_ExtractSummary(net, results, mode, numRandom);
            }
            // Whatever the path, a good run must show no dialog, list no failed simulation and
            // leave Complete.txt.
            Assert.Empty(messages);
            Assert.Empty(Lines(results, "FailedSims"));
            Assert.True(File.Exists(results + "\\Complete.txt"));
            return results;
        }

        static string[] Lines(string results, string name) => File.ReadAllLines(results + "\\" + name + ".txt");

        /// <summary>
        /// The invariant culture makes values such as 0.0108 parse the same way on any machine
        /// locale.
        /// </summary>
        static double[] Numbers(string results, string name) => Lines(results, name).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();

        /// <summary>
        /// The default tolerance is 1e-4 Ml, about 0.01 L/s over the failure; the demand test
        /// widens it to 1e-3.
        /// </summary>
        static void Near(double expected, double actual, double tolerance = 1e-4) => Assert.InRange(actual, expected - tolerance, expected + tolerance);

        [Fact]
        public void PipeFailuresIndividually_CutOffNodesFailForTheWholeFailure()
        {
            string r = Run("pipes", 1, 1);
            // The files both loaders ask for, and the map layers.
            foreach (string f in new[] { "NameWDS", "SystemFailMode", "NumRandom", "DemandNodeIDs", "NodeIDs", "NumDemandNodes", "NumNodes", "NumPipes",
                "NumPumps", "PipeIDs", "PumpIDs", "AnalysisType", "SimDuration", "SystemFailStart", "SystemFailDur", "DemIncrease", "ContamRate",
                "LimPressure", "LimContam", "Seed", "StressMags", "FailureStatus_contamnodes", "FailureStatus_demandnodes", "FailureStatus_pumps",
                "FailureStatus_RunsSaved", "FailureDur_quality", "AffectedVolQ", "QFailPeriodDemand" })
                Assert.True(File.Exists(r + "\\" + f + ".txt"), f);
            foreach (string f in new[] { "Junction", "Tank", "Reservoir", "Pipe", "Pump", "Valve" })
                Assert.True(File.Exists(r + "\\" + f + ".shp"), f);
            Assert.Equal("pipes", File.ReadAllText(r + "\\NameWDS.txt"));
            Assert.Equal(new[] { "J1", "J2", "J3" }, Lines(r, "NodeIDs"));
            Assert.Equal("3", File.ReadAllText(r + "\\NumPipes.txt"));
            Assert.Equal("0", File.ReadAllText(r + "\\NumPumps.txt"));

            // P1 feeds every node, P2 only J2 (5 L/s), P3 only J3 (2 L/s); 17 L/s in all.
            Assert.Equal(new[] { "P1", "P2", "P3" }, Lines(r, "FailureStatus_pipes"));
            Assert.Equal(new[] { "1", "1", "1" }, Lines(r, "StressMags"));
            // Runs are numbered 1 to 3, one per pipe failed on its own at magnitude 1.
            Assert.Equal(new[] { "1", "2", "3" }, Lines(r, "FailureStatus_RunsSaved"));
            Assert.Equal(new[] { "", "", "" }, Lines(r, "FailureStatus_demandnodes"));
            // A cut-off node stays below the limit for the whole failure, so each run gives
            // exactly 3 h.
            Assert.Equal(new double[] { FailDur, FailDur, FailDur }, Numbers(r, "FailureDur_pressure"));
            double[] volP = Numbers(r, "AffectedVolP"), volS = Numbers(r, "AffectedVolS"), dem = Numbers(r, "PFailPeriodDemand");
            // For P1: 17 x 0.0108 = 0.1836 Ml affected.
            double[] cut = { 17, 5, 2 };
            for (int i = 0; i < 3; i++)
            {
                Near(cut[i] * MlPerLps, volP[i]);
                Near(cut[i] * MlPerLps, volS[i]); // a cut-off node gets no water at all
                // The failure-period demand covers the whole network whichever pipe fails: 17 L/s,
                // or 0.1836 Ml, for every run.
                Near(17 * MlPerLps, dem[i]);
            }
            // No contaminant is injected, so no node has a quality failure.
            Assert.All(Numbers(r, "FailureDur_quality"), v => Assert.Equal(0, v));
        }

        [Fact]
        public void PumpFailuresFullAnalysis_ResponseCurveAndStatuses()
        {
            // One pump, the only supply of J1 (10 L/s) and J2 (5 L/s): every set fails both.
            string r = Run("pump", 2, 2, numRandom: 2);
            Assert.Equal("7", File.ReadAllText(r + "\\Seed.txt"));
            Assert.Equal(new[] { "PU1", "PU1" }, Lines(r, "FailureStatus_pumps"));
            Assert.Equal(new double[] { FailDur, FailDur }, Numbers(r, "FailureDur_pressure"));
            // 15 L/s x 0.0108 = 0.162 Ml for each of the two runs.
            Assert.All(Numbers(r, "AffectedVolP"), v => Near(15 * MlPerLps, v));

            string[] curve = Lines(r, "RESPONSECURVEDATA_Pressure");
            Assert.Equal("Magnitude\tPercentage\tMinDur\tMeanDur\tMaxDur\tMinMag1\tMeanMag1\tMaxMag1\tMinMag2\tMeanMag2\tMaxMag2", curve[0]);
            // The header plus one row, because only magnitude 1 is run.
            Assert.Equal(2, curve.Length);
            double[] row = curve[1].Split('\t').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            // Both runs fail, so the percentage is 100, and the minimum, mean and maximum
            // durations are all 3 h.
            Assert.Equal(new double[] { 1, 100, FailDur, FailDur, FailDur }, row.Take(5));
            // Column 6 is MeanMag1, which is 0.162 Ml here.
            Near(15 * MlPerLps, row[6]);
            Near(1, row[10]);
            Assert.Equal(new[] { "1\tPU1" }, Lines(r, "Statuses_P_DurMax"));
            Assert.Equal(new[] { "1\tPU1" }, Lines(r, "Statuses_S_Mag2Min"));
            // With no contamination, the row keeps only the magnitude and the percentage.
            Assert.Equal("1\t100\t0\t0\t0\t0\t0\t0\t0\t0\t0", Lines(r, "RESPONSECURVEDATA_Contamination")[1]);
        }

        [Fact]
        public void DemandIncreasePartialAnalysis_OnlyTheNarrowlyFedNodeFails()
        {
            // Doubling J1's demand through its narrow pipe drops it below 20 m; J2 has a wide pipe.
            string r = Run("demand", 3, 3, numRandom: 4, maxMag: 1, demInc: 100);
            Assert.Equal(new[] { "J1", "J2" }, Lines(r, "DemandNodeIDs"));
            Assert.Equal(new[] { "1", "1", "1", "1" }, Lines(r, "StressMags"));
            string[] ids = Lines(r, "FailureStatus_demandnodes");
            double[] dur = Numbers(r, "FailureDur_pressure"), volP = Numbers(r, "AffectedVolP"), dem = Numbers(r, "PFailPeriodDemand");
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(ids[i] == "J1" ? FailDur : 0, dur[i]);
                Near(ids[i] == "J1" ? 20 * MlPerLps : 0, volP[i], 1e-3); // J1 asks for 20 L/s during the failure
                // 30 L/s over the failure is 0.324 Ml; the looser 1e-3 tolerance allows for the
                // solver's figures.
                Near(ids[i] == "J1" ? 30 * MlPerLps : 0, dem[i], 1e-3);
            }
            string[] curve = Lines(r, "RESPONSECURVEDATA_Pressure");
            Assert.Equal(2, curve.Length); // magnitude 1 only (MaxMag), 50% of the two demand nodes
            string[] row = curve[1].Split('\t');
            // The expected strings come from the same durations formatted with the invariant
            // culture. For example, draws J1, J2, J1, J2 give durations 3, 0, 3, 0, so the row
            // starts 1, 50, 0, 1.5, 3.
            Assert.Equal(new[] { "1", "50", dur.Min().ToString(CultureInfo.InvariantCulture), dur.Average().ToString(CultureInfo.InvariantCulture),
                dur.Max().ToString(CultureInfo.InvariantCulture) }, row.Take(5));
            // Array.IndexOf takes the first run that reached the maximum duration.
            Assert.Equal("1\t" + ids[Array.IndexOf(dur, dur.Max())], Lines(r, "Statuses_P_DurMax")[0]);
        }

        [Fact]
        public void ContaminationIndividually_DownstreamNodesAreContaminated()
        {
            // 1 g/min into J1 reaches J1 (10 L/s) and J2 (5 L/s); into J2 only J2.
            string r = Run("contam", 4, 1, contam: 1, limContam: 0.5f);
            Assert.Equal(new[] { "J1", "J2" }, Lines(r, "FailureStatus_contamnodes"));
            // Contamination leaves pressures alone, so no node has a pressure failure.
            Assert.Equal(new double[] { 0, 0 }, Numbers(r, "FailureDur_pressure"));
            double[] dur = Numbers(r, "FailureDur_quality"), volQ = Numbers(r, "AffectedVolQ"), dem = Numbers(r, "QFailPeriodDemand");
            Assert.Equal(new double[] { FailDur, FailDur }, dur);
            Near(15 * MlPerLps, volQ[0]);
            Near(5 * MlPerLps, volQ[1]);
            // The failure-period demand is the 15 L/s network total in both runs, unlike the
            // affected volume.
            Near(15 * MlPerLps, dem[0]);
            Near(15 * MlPerLps, dem[1]);
        }

        [Fact]
        public void InvalidInputAndRefusedInitialisation()
        {
            string inp, results = Prepare("invalid", out inp);
            int code = Gra.GRA_TestRun(inp, results, results + "\\report.rpt");
            // Exactly one message is shown, and it names the same code that was returned.
            Assert.True(code > 100);
            Assert.Contains("EPANET error " + code, Assert.Single(messages));

            results = Prepare("pipes", out inp);
            string report = results + "\\report.rpt";
            Assert.Equal(0, Gra.GRA_Initialise(0, 1, 1, inp, results, report, Dur, 0, LimP, 1, 0, 0));       // no licence
            Assert.Equal(0, Gra.GRA_Initialise(0, 2, 1, inp, results, report, Dur, 0, LimP, 1, 1000, 1000)); // no pumps
            Assert.Equal(0, Gra.GRA_Initialise(0, 1, 3, inp, results, report, Dur, 5, LimP, 4, 1000, 1000)); // 4 > 3 pipes
            // One message from the failed check plus one for each of the three refusals.
            Assert.Equal(4, messages.Count);
            // Three random magnitudes on three pipes is accepted.
            Assert.Equal(1, Gra.GRA_Initialise(0, 1, 3, inp, results, report, Dur, 5, LimP, 3, 1000, 1000));
        }
    }
}
