/*
 * Runs a resilience analysis of a water network through the EPANET toolkit and keeps every input
 * and result as small text files in a results folder. Each public entry point reopens the input
 * file through ReadNetwork, so calls share no in-memory state, only those files. GRA_SaveInputs
 * has to come first: it writes the parameters and counts, including ContamRate.txt, which
 * GRA_RunSingle reads. GRA_RunSingle or GRA_RunMultiple then append one line per completed
 * simulation to each row file. GRA_ExtractSummary reads those aligned rows back and reduces them
 * per failure magnitude. Each simulation fails chosen pipes, pumps, demand nodes or junctions for
 * a time window and sums how long, and for how much demand, the pressure or quality limit was
 * missed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DotSpatial.Data;
using DotSpatial.Topology;
using EPANET;
using EpanetModel;

namespace GRACode
{
    /// <summary>
    /// The resilience analysis called from Form_New: test run, initialisation, saving the inputs,
    /// the failure simulations and the summary of their results. Failure modes: 1 pipes, 2 pumps,
    /// 3 demand nodes, 4 all junctions (contamination). Analysis types: 1 individual, 2 full, 3 partial.
    /// </summary>
    public static class GRA
    {
        /// <summary>
        /// Shows a message to the user (MessageBox by default). Tests replace it, since a modal
        /// box cannot be clicked there.
        /// </summary>
        public static Func<string, string, DialogResult> ShowMessage = MessageBox.Show;

        // EPANET 2.2 node result: required demand minus delivered demand (pressure-driven runs).
        const int EN_DEMANDDEFICIT = 27;

        /// <summary>
        /// Every number written to or parsed from the results files goes through the invariant
        /// culture, so the decimal point is always '.' and files read back the same on any machine
        /// locale.
        /// </summary>
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // The files holding one row per completed simulation, in the order of the measures.
        static readonly string[] RowFiles = { "StressMags", "FailureStatus_pipes", "FailureStatus_pumps", "FailureStatus_demandnodes",
            "FailureStatus_contamnodes", "FailureDur_pressure", "FailureDur_quality", "AffectedVolP", "AffectedVolS", "AffectedVolQ",
            "PFailPeriodDemand", "QFailPeriodDemand", "FailureStatus_RunsSaved" };

        /// <summary>The network as read through the toolkit; indexes are the toolkit's (from 1).</summary>
        class Network
        {
            public List<Junction> Junctions = new List<Junction>();
            public List<Tank> Tanks = new List<Tank>();
            public List<Reservoir> Reservoirs = new List<Reservoir>();
            public List<Pipe> Pipes = new List<Pipe>();
            public List<Pump> Pumps = new List<Pump>();
            public List<Valve> Valves = new List<Valve>();
            /// <summary>
            /// Holds the same Junction objects as Junctions, but only those whose base demand is
            /// above zero; these are the nodes measured in every simulation and failed in mode 3.
            /// </summary>
            public List<Junction> DemandNodes = new List<Junction>();
            /// <summary>
            /// Toolkit totals over all nodes (junctions, tanks, reservoirs) and all links (pipes,
            /// pumps, valves); GRA_Initialise compares them with the licence limits.
            /// </summary>
            public int NumNodes, NumLinks;
        }

        // ------------------------------------------------------------------ called by Form_New

        /// <summary>One full simulation of the input; on an EPANET error shows its message and returns its code, else 0.</summary>
        public static int GRA_TestRun(string Address_inp, string Address, string Address_report)
        {
            // EPANET codes above 100 are errors and codes from 1 to 100 are warnings, so a warning
            // still lets the next step run.
            int err = Epanet.ENopen(Address_inp, Address_report, "");
            if (err <= 100) err = Epanet.ENsolveH();
            if (err <= 100) err = Epanet.ENsolveQ();
            // Closing whatever happened leaves the toolkit free for the next ENopen, whichever
            // step stopped.
            Epanet.ENclose();
            if (err > 100)
            {
                ShowError(err);
                return err;
            }
            return 0;
        }

        /// <summary>
        /// Checks the network against the licence limits, the failure mode and the maximum
        /// magnitude; returns 1 when the analysis can run, else 0 after a message.
        /// </summary>
        public static int GRA_Initialise(int Zero, int SystemFailMode, int AnalysisType, string Address_inp, string Address_results,
            string Address_report, int DurationUser, int NumRandom, float LimPressure, int MaxMag, int NodeLimit, int LinkLimit)
        {
            Network net;
            int err = ReadNetwork(Address_inp, Address_report, out net);
            if (err > 100)
            {
                ShowError(err);
                return 0;
            }
            if (net.NumNodes > NodeLimit || net.NumLinks > LinkLimit)
            {
                ShowMessage("The network has " + net.NumNodes + " nodes and " + net.NumLinks + " links.\n" +
                    "The licence allows at most " + NodeLimit + " nodes and " + LinkLimit + " links.", "Error");
                return 0;
            }
            // N is the number of components the mode can fail; in mode 3 it counts only junctions
            // with positive base demand, so a network whose junctions all have zero demand stops
            // here.
            int N = Components(net, SystemFailMode).Count;
            if (N == 0)
            {
                ShowMessage("The network has no " + ComponentName(SystemFailMode) + " to fail.\nPlease select an alternative system failure mode.", "Error");
                return 0;
            }
            // Only partial analysis is bounded by MaxMag; full analysis runs every magnitude up to
            // N, so MaxMag is not checked for it.
            if (AnalysisType == 3 && MaxMag > N)
            {
                ShowMessage("The maximum system failure magnitude (" + MaxMag + ") is larger than the number of " +
                    ComponentName(SystemFailMode) + " (" + N + ").", "Error");
                return 0;
            }
            return 1;
        }

        /// <summary>Writes the run's inputs, the network's ID lists and its shapefiles into the results folder.</summary>
        public static void GRA_SaveInputs(int SeedMode, int Seed, int NumRandom, float LOS_contam, float LOS_pressure, int Contam_flow,
            float Demand_increase, int Stress_dur, int Stress_start, int SystemFailMode, int AnalysisType, string Address_inp,
            string Address_results, string Address_report, int DurationUser, string Name_inp, string RunName, int MaxMag)
        {
            Network net;
            int err = ReadNetwork(Address_inp, Address_report, out net);
            // Unlike the test run, an EPANET error here is thrown with its text instead of being
            // shown.
            if (err > 100) throw new Exception(ErrorText(err));

            // Each value gets its own file named after the key and holding only that value;
            // GRA_RunSingle and GRA_ExtractSummary read ContamRate and the component counts back
            // from these files.
            WriteValue(Address_results, "NameWDS", Name_inp);
            WriteValue(Address_results, "SystemFailMode", SystemFailMode.ToString(Inv));
            WriteValue(Address_results, "AnalysisType", AnalysisType.ToString(Inv));
            // An individual analysis fails each component once with no random draws, so it records
            // 0 whatever the user entered.
            WriteValue(Address_results, "NumRandom", (AnalysisType == 1 ? 0 : NumRandom).ToString(Inv));
            WriteValue(Address_results, "Seed", Seed.ToString(Inv));
            WriteValue(Address_results, "SimDuration", DurationUser.ToString(Inv));
            WriteValue(Address_results, "SystemFailStart", Stress_start.ToString(Inv));
            WriteValue(Address_results, "SystemFailDur", Stress_dur.ToString(Inv));
            WriteValue(Address_results, "DemIncrease", Demand_increase.ToString(Inv));
            WriteValue(Address_results, "ContamRate", Contam_flow.ToString(Inv));
            WriteValue(Address_results, "LimPressure", LOS_pressure.ToString(Inv));
            WriteValue(Address_results, "LimContam", LOS_contam.ToString(Inv));

            File.WriteAllLines(Address_results + "\\NodeIDs.txt", net.Junctions.Select(j => j.ID));
            // NumNodes counts junctions only, not the toolkit's node total, and it is the N that
            // GRA_ExtractSummary uses for mode 4.
            WriteValue(Address_results, "NumNodes", net.Junctions.Count.ToString(Inv));
            File.WriteAllLines(Address_results + "\\DemandNodeIDs.txt", net.DemandNodes.Select(j => j.ID));
            WriteValue(Address_results, "NumDemandNodes", net.DemandNodes.Count.ToString(Inv));
            File.WriteAllLines(Address_results + "\\PipeIDs.txt", net.Pipes.Select(p => p.ID));
            WriteValue(Address_results, "NumPipes", net.Pipes.Count.ToString(Inv));
            File.WriteAllLines(Address_results + "\\PumpIDs.txt", net.Pumps.Select(p => p.ID));
            WriteValue(Address_results, "NumPumps", net.Pumps.Count.ToString(Inv));

            // Junctions, tanks and reservoirs together form the lookup in which SaveLines finds
            // both end nodes of each link by toolkit index.
            List<Node> nodes = new List<Node>();
            nodes.AddRange(net.Junctions); nodes.AddRange(net.Tanks); nodes.AddRange(net.Reservoirs);
            SavePoints(net.Junctions.Cast<Node>(), Address_results + "\\Junction.shp");
            SavePoints(net.Tanks.Cast<Node>(), Address_results + "\\Tank.shp");
            SavePoints(net.Reservoirs.Cast<Node>(), Address_results + "\\Reservoir.shp");
            SaveLines(net.Pipes.Cast<Link>(), nodes, Address_results + "\\Pipe.shp");
            SaveLines(net.Pumps.Cast<Link>(), nodes, Address_results + "\\Pump.shp");
            SaveLines(net.Valves.Cast<Link>(), nodes, Address_results + "\\Valve.shp");
        }

        /// <summary>Fails each component alone (magnitude 1), then writes Complete.txt.</summary>
        public static void GRA_RunSingle(int SystemFailMode, int AnalysisType, string Address_inp, string Address_results, string Address_report,
            int DurationUser, float LOS_pressure, int Stress_start, int Stress_dur, float LOS_contam, float Demand_increase)
        {
            Network net;
            int err = ReadNetwork(Address_inp, Address_report, out net);
            if (err > 100) throw new Exception(ErrorText(err));
            // ContamRate comes from the file GRA_SaveInputs wrote from Contam_flow, so that call
            // must run first.
            float ContamRate = float.Parse(File.ReadAllText(Address_results + "\\ContamRate.txt"), Inv);
            List<int> comps = Components(net, SystemFailMode);

            // Row files are only created when missing, so rows already in the folder stay and new
            // ones are appended after them.
            StartRowFiles(Address_results);
            for (int i = 0; i < comps.Count; i++)
            {
                // Simulations are numbered 1 to N in component order, one failed component each.
                RunOne(net, new List<int> { comps[i] }, i + 1, SystemFailMode, Address_inp, Address_results, Address_report,
                    DurationUser, LOS_pressure, Stress_start, Stress_dur, LOS_contam, Demand_increase, ContamRate);
            }
            WriteValue(Address_results, "Complete", "Complete");
        }

        /// <summary>
        /// For each magnitude from StartMag up to N (full) or MaxMag (partial), fails NumRandom
        /// random sets of that many distinct components, drawn with System.Random(Seed).
        /// </summary>
        public static void GRA_RunMultiple(int SeedMode, int Seed, int StartMag, int SystemFailMode, int AnalysisType, string Address_inp,
            string Address_results, string Address_report, int DurationUser, int NumRandom, float LOS_pressure, int Stress_start,
            int Stress_dur, float LOS_contam, float Demand_increase, int Contam_flow, int MaxMag)
        {
            Network net;
            int err = ReadNetwork(Address_inp, Address_report, out net);
            if (err > 100) throw new Exception(ErrorText(err));
            List<int> comps = Components(net, SystemFailMode);
            int N = comps.Count;
            // Partial analysis stops at MaxMag, clipped to N so a set of mag distinct components
            // always exists; full analysis goes up to N.
            int LastMag = AnalysisType == 3 ? Math.Min(MaxMag, N) : N;
            // The same seed gives the same sequence of failure sets, so a run can be repeated
            // exactly.
            Random rnd = new Random(Seed);

            StartRowFiles(Address_results);
            int simNo = 0;
            for (int mag = StartMag; mag <= LastMag; mag++)
            {
                for (int s = 0; s < NumRandom; s++)
                {
                    // Partial Fisher-Yates shuffle: the first mag entries are distinct random components.
                    int[] order = comps.ToArray();
                    for (int k = 0; k < mag; k++)
                    {
                        // Example with N = 5 and mag = 2: k = 0 swaps an entry from positions 0..4
                        // into position 0, k = 1 swaps one from 1..4 into position 1, so positions
                        // 0 and 1 hold two different components.
                        int r = rnd.Next(k, N);
                        int tmp = order[k]; order[k] = order[r]; order[r] = tmp;
                    }
                    // The drawn set is put back into network order, so a given set is always
                    // listed the same way in the row files.
                    List<int> failed = order.Take(mag).OrderBy(c => comps.IndexOf(c)).ToList();
                    // simNo runs across all magnitudes and is the number that FailedSims and
                    // FailureStatus_RunsSaved record.
                    simNo++;
                    RunOne(net, failed, simNo, SystemFailMode, Address_inp, Address_results, Address_report,
                        DurationUser, LOS_pressure, Stress_start, Stress_dur, LOS_contam, Demand_increase, Contam_flow);
                }
            }
        }

        /// <summary>
        /// Writes RESPONSECURVEDATA_Pressure/_Supply/_Contamination and the Statuses_* files from
        /// the per-simulation files, then Complete.txt.
        /// </summary>
        public static void GRA_ExtractSummary(string Name_inp, string Address_results, int SystemFailMode, int NumRandom)
        {
            // Every row file has one line per completed simulation in the same order, so index i
            // means the same simulation in mags, ids and each measure array.
            string[] mags = ReadRows(Address_results, "StressMags");
            string[] statusFile = { "", "FailureStatus_pipes", "FailureStatus_pumps", "FailureStatus_demandnodes", "FailureStatus_contamnodes" };
            // The status file of the mode holds the tab-joined IDs of each simulation's failed
            // components; the other modes' files hold empty lines.
            string[] ids = ReadRows(Address_results, statusFile[SystemFailMode]);
            double[] durP = ReadNumbers(Address_results, "FailureDur_pressure");
            double[] durQ = ReadNumbers(Address_results, "FailureDur_quality");
            double[] volP = ReadNumbers(Address_results, "AffectedVolP");
            double[] volS = ReadNumbers(Address_results, "AffectedVolS");
            double[] volQ = ReadNumbers(Address_results, "AffectedVolQ");
            double[] demP = ReadNumbers(Address_results, "PFailPeriodDemand");
            double[] demQ = ReadNumbers(Address_results, "QFailPeriodDemand");
            string[] numFile = { "", "NumPipes", "NumPumps", "NumDemandNodes", "NumNodes" };
            // N is the component count saved by GRA_SaveInputs and is the base of the percentage
            // column.
            int N = int.Parse(File.ReadAllText(Address_results + "\\" + numFile[SystemFailMode] + ".txt").Trim(), Inv);

            int rows = mags.Length;
            // Nine arrays, three per curve, in the order duration, volume, fraction of demand;
            // Pressure and Supply share the pressure duration and pressure-period demand, and
            // Supply uses the deficit volume instead.
            double[][] measures =
            {
                durP, volP, Enumerable.Range(0, rows).Select(i => Fraction(volP[i], demP[i])).ToArray(),
                durP, volS, Enumerable.Range(0, rows).Select(i => Fraction(volS[i], demP[i])).ToArray(),
                durQ, volQ, Enumerable.Range(0, rows).Select(i => Fraction(volQ[i], demQ[i])).ToArray(),
            };
            string[] curveNames = { "Pressure", "Supply", "Contamination" };
            string[] losLetters = { "P", "S", "Q" };
            string[] measureNames = { "Dur", "Mag1", "Mag2" };
            // Distinct magnitudes in ascending order give one curve line each; each one occurs in
            // mags, so magRows below always has at least one row.
            List<int> magnitudes = mags.Select(m => int.Parse(m, Inv)).Distinct().OrderBy(m => m).ToList();

            for (int los = 0; los < 3; los++)
            {
                List<string> curve = new List<string> { "Magnitude\tPercentage\tMinDur\tMeanDur\tMaxDur\tMinMag1\tMeanMag1\tMaxMag1\tMinMag2\tMeanMag2\tMaxMag2" };
                List<string>[] statusMax = { new List<string>(), new List<string>(), new List<string>() };
                List<string>[] statusMin = { new List<string>(), new List<string>(), new List<string>() };
                foreach (int mag in magnitudes)
                {
                    List<int> magRows = Enumerable.Range(0, rows).Where(i => int.Parse(mags[i], Inv) == mag).ToList();
                    // Percentage of components failed, e.g. magnitude 3 with N = 12 gives 25.
                    string line = mag.ToString(Inv) + "\t" + Num(100.0 * mag / N);
                    for (int m = 0; m < 3; m++)
                    {
                        double[] v = measures[los * 3 + m];
                        // On ties the first row in file order keeps the extreme, since only a
                        // strictly smaller or larger value replaces it.
                        int iMin = magRows[0], iMax = magRows[0];
                        foreach (int i in magRows)
                        {
                            if (v[i] < v[iMin]) iMin = i;
                            if (v[i] > v[iMax]) iMax = i;
                        }
                        line += "\t" + Num(v[iMin]) + "\t" + Num(magRows.Average(i => v[i])) + "\t" + Num(v[iMax]);
                        // Each status line pairs the magnitude with the failed IDs of the
                        // simulation that gave the largest (or, below, smallest) value of this
                        // measure.
                        statusMax[m].Add(mag.ToString(Inv) + "\t" + ids[iMax]);
                        statusMin[m].Add(mag.ToString(Inv) + "\t" + ids[iMin]);
                    }
                    curve.Add(line);
                }
                // Each curve file is rewritten whole from the current rows.
                File.WriteAllLines(Address_results + "\\RESPONSECURVEDATA_" + curveNames[los] + ".txt", curve);
                for (int m = 0; m < 3; m++)
                {
                    string name = Address_results + "\\Statuses_" + losLetters[los] + "_" + measureNames[m];
                    File.WriteAllLines(name + "Max.txt", statusMax[m]);
                    File.WriteAllLines(name + "Min.txt", statusMin[m]);
                }
            }
            WriteValue(Address_results, "Complete", "Complete");
        }

        // ------------------------------------------------------------------ network

        /// <summary>Opens the input, reads its nodes and links into the EpanetModel classes and closes it.</summary>
        static int ReadNetwork(string Address_inp, string Address_report, out Network net)
        {
            // net is assigned before opening, so the out parameter holds an empty Network even
            // when ENopen fails.
            net = new Network();
            int err = Epanet.ENopen(Address_inp, Address_report, "");
            if (err <= 100) err = ReadOpenNetwork(net);
            // ReadOpenNetwork can stop midway on an error, and the toolkit is closed in either
            // case.
            Epanet.ENclose();
            return err;
        }

        static int ReadOpenNetwork(Network net)
        {
            int err;
            if ((err = Epanet.ENgetcount(Epanet.EN_NODECOUNT, ref net.NumNodes)) > 100) return err;
            if ((err = Epanet.ENgetcount(Epanet.EN_LINKCOUNT, ref net.NumLinks)) > 100) return err;
            // One buffer serves every ID call; each ID is copied out with ToString before the next
            // call overwrites it.
            StringBuilder id = new StringBuilder(32);
            // Sized one past the count so the toolkit's 1-based indexes can be used directly,
            // which lets the link loop turn end-node indexes into IDs.
            string[] nodeIDs = new string[net.NumNodes + 1];
            for (int i = 1; i <= net.NumNodes; i++)
            {
                int type = 0;
                double x = 0, y = 0;
                if ((err = Epanet.ENgetnodeid(i, id)) > 100) return err;
                if ((err = Epanet.ENgetnodetype(i, ref type)) > 100) return err;
                // A node without coordinates is drawn at the origin.
                if (Epanet.ENgetcoord(i, ref x, ref y) > 100) { x = 0; y = 0; }
                nodeIDs[i] = id.ToString();
                if (type == Epanet.EN_JUNCTION)
                {
                    float demand = 0;
                    if ((err = Epanet.ENgetnodevalue(i, EpanetConst.EN_BASEDEMAND, ref demand)) > 100) return err;
                    Junction j = new Junction { ID = nodeIDs[i], Index = i, X = x, Y = y, BaseDemand = demand };
                    net.Junctions.Add(j);
                    // A junction with zero or negative base demand is never a demand node, so it
                    // is neither measured nor failed in mode 3.
                    if (demand > 0) net.DemandNodes.Add(j);
                }
                else if (type == Epanet.EN_TANK) net.Tanks.Add(new Tank { ID = nodeIDs[i], Index = i, X = x, Y = y });
                else net.Reservoirs.Add(new Reservoir { ID = nodeIDs[i], Index = i, X = x, Y = y });
            }
            for (int i = 1; i <= net.NumLinks; i++)
            {
                int type = 0, n1 = 0, n2 = 0;
                float status = 0;
                if ((err = Epanet.ENgetlinkid(i, id)) > 100) return err;
                if ((err = Epanet.ENgetlinktype(i, ref type)) > 100) return err;
                if ((err = Epanet.ENgetlinknodes(i, ref n1, ref n2)) > 100) return err;
                if ((err = Epanet.ENgetlinkvalue(i, EpanetConst.EN_INITSTATUS, ref status)) > 100) return err;
                // Any status other than closed is recorded as OPEN; valves get no initial status
                // at all.
                string initial = status == Epanet.EN_CLOSED ? "CLOSED" : "OPEN";
                Link link;
                // Check-valve pipes count as pipes, so mode 1 fails them too.
                if (type == Epanet.EN_CVPIPE || type == Epanet.EN_PIPE) { link = new Pipe { InitialStatus = initial }; net.Pipes.Add((Pipe)link); }
                else if (type == Epanet.EN_PUMP) { link = new Pump { InitialStatus = initial }; net.Pumps.Add((Pump)link); }
                else { link = new Valve(); net.Valves.Add((Valve)link); }
                link.ID = id.ToString(); link.Index = i;
                link.iNode1 = n1; link.iNode2 = n2; link.Node1 = nodeIDs[n1]; link.Node2 = nodeIDs[n2];
            }
            return 0;
        }

        /// <summary>Toolkit indexes of the components that the failure mode fails.</summary>
        static List<int> Components(Network net, int SystemFailMode)
        {
            // Each list keeps toolkit-index order, the order GRA_RunSingle numbers simulations in
            // and GRA_RunMultiple restores after a draw.
            if (SystemFailMode == 1) return net.Pipes.Select(p => p.Index).ToList();
            if (SystemFailMode == 2) return net.Pumps.Select(p => p.Index).ToList();
            if (SystemFailMode == 3) return net.DemandNodes.Select(j => j.Index).ToList();
            if (SystemFailMode == 4) return net.Junctions.Select(j => j.Index).ToList();
            // An unknown mode yields no components, which GRA_Initialise reports as nothing to
            // fail.
            return new List<int>();
        }

        static string ComponentName(int SystemFailMode)
        {
            string[] names = { "components", "pipes", "pumps", "demand nodes", "junctions" };
            return SystemFailMode >= 1 && SystemFailMode <= 4 ? names[SystemFailMode] : names[0];
        }

        // ------------------------------------------------------------------ simulations

        /// <summary>Runs one simulation and writes its row, or its FailedSims line when EPANET could not complete it.</summary>
        static void RunOne(Network net, List<int> failed, int simNo, int SystemFailMode, string Address_inp, string Address_results,
            string Address_report, int SimDuration, float LimPressure, int SystemFailStart, int SystemFailDur, float LimContam,
            float DemIncrease, float ContamRate)
        {
            // m holds seven sums in the order of RowFiles entries 5 to 11, so row[5 + k] = m[k]
            // puts each measure in its own file.
            double[] m = new double[7];
            int err = Simulate(net, failed, SystemFailMode, Address_inp, Address_report, SimDuration, LimPressure,
                SystemFailStart, SystemFailDur, LimContam, DemIncrease, ContamRate, m);
            // A simulation that ends with an error writes nothing to the row files, which keeps
            // them all the same length; only its number and code go to FailedSims.
            if (err > 100)
            {
                File.AppendAllText(Address_results + "\\FailedSims.txt", (SystemFailMode == 1 ? 0 : 1) + "\t" + simNo + "\t" + err + Environment.NewLine);
                return;
            }
            // Modes 1 and 2 fail links, looked up among pipes and pumps; modes 3 and 4 fail nodes,
            // looked up among junctions.
            Func<int, string> idOf = index => SystemFailMode <= 2 ? net.Pipes.Cast<Link>().Concat(net.Pumps).First(l => l.Index == index).ID
                : net.Junctions.First(j => j.Index == index).ID;
            string failedIDs = string.Join("\t", failed.Select(idOf));
            string[] row = new string[RowFiles.Length];
            row[0] = failed.Count.ToString(Inv);
            // Only the current mode's status file gets the IDs; the others get an empty line so
            // every file keeps one line per simulation.
            for (int mode = 1; mode <= 4; mode++) row[mode] = mode == SystemFailMode ? failedIDs : "";
            for (int k = 0; k < 7; k++) row[5 + k] = Num(m[k]);
            row[12] = simNo.ToString(Inv);
            for (int k = 0; k < RowFiles.Length; k++)
            {
                File.AppendAllText(Address_results + "\\" + RowFiles[k] + ".txt", row[k] + Environment.NewLine);
            }
        }

        /// <summary>
        /// One simulation of SimDuration hours with the given components failed from
        /// SystemFailStart for SystemFailDur hours. Fills m with the pressure and quality failure
        /// durations (h), AffectedVolP, AffectedVolS, AffectedVolQ, PFailPeriodDemand and
        /// QFailPeriodDemand (Ml); returns the EPANET error code (0 or a warning when it completed).
        /// </summary>
        static int Simulate(Network net, List<int> failed, int SystemFailMode, string Address_inp, string Address_report, int SimDuration,
            float LimPressure, int SystemFailStart, int SystemFailDur, float LimContam, float DemIncrease, float ContamRate, double[] m)
        {
            // Each simulation starts from the unchanged input file, so settings made for one
            // failure never carry into the next.
            int err = Epanet.ENopen(Address_inp, Address_report, "");
            if (err <= 100) err = SimulateOpen(net, failed, SystemFailMode, SimDuration, LimPressure, SystemFailStart, SystemFailDur,
                LimContam, DemIncrease, ContamRate, m);
            Epanet.ENclose();
            return err;
        }

        static int SimulateOpen(Network net, List<int> failed, int SystemFailMode, int SimDuration, float LimPressure, int SystemFailStart,
            int SystemFailDur, float LimContam, float DemIncrease, float ContamRate, double[] m)
        {
            int err, units = 0;
            // Hours to seconds, e.g. SystemFailStart 6 and SystemFailDur 4 give a window from
            // 21600 s up to but not including 36000 s; the long literal keeps the products in 64
            // bits.
            long tStart = SystemFailStart * 3600L, tEnd = (SystemFailStart + SystemFailDur) * 3600L;
            // The user's duration in hours replaces the one in the input file.
            if ((err = Epanet.ENsettimeparam(Epanet.EN_DURATION, SimDuration * 3600)) > 100) return err;
            if ((err = Epanet.ENgetflowunits(ref units)) > 100) return err;
            double toMl = MlPerFlowSecond(units);
            // A positive pressure limit switches to pressure-driven demand: no delivery at
            // pressure 0, full delivery from LimPressure up, exponent 0.5; otherwise the
            // demand-driven model stays and no deficit is read.
            bool pda = LimPressure > 0;
            if (pda && (err = Epanet.ENsetdemandmodel(Epanet.EN_PDA, 0, LimPressure, 0.5f)) > 100) return err;
            if (SystemFailMode == 4)
            {
                // Each failed junction becomes a mass source at strength 0, so it adds nothing
                // until the window opens.
                if ((err = Epanet.ENsetqualtype(Epanet.EN_CHEM, "Chemical", "mg/L", "")) > 100) return err;
                foreach (int n in failed)
                {
                    if ((err = Epanet.ENsetnodevalue(n, EpanetConst.EN_SOURCETYPE, Epanet.EN_MASS)) > 100) return err;
                    if ((err = Epanet.ENsetnodevalue(n, EpanetConst.EN_SOURCEQUAL, 0)) > 100) return err;
                }
            }
            // Original state of the failed components, restored when the failure ends.
            Dictionary<int, float> original = new Dictionary<int, float>();
            // Links keep their initial status and demand nodes their base demand; in mode 4
            // nothing is read and 0 is stored unused.
            foreach (int c in failed)
            {
                float v = 0;
                if (SystemFailMode <= 2) err = Epanet.ENgetlinkvalue(c, EpanetConst.EN_INITSTATUS, ref v);
                else if (SystemFailMode == 3) err = Epanet.ENgetnodevalue(c, EpanetConst.EN_BASEDEMAND, ref v);
                if (err > 100) return err;
                original[c] = v;
            }

            // Hydraulics, step by step: the failure is applied before solving each time within it.
            if ((err = Epanet.ENopenH()) > 100) return err;
            // Mode 4 saves the hydraulic results because the quality run reuses them; the other
            // modes need only hydraulics.
            if ((err = Epanet.ENinitH(SystemFailMode == 4 ? Epanet.EN_SAVE : Epanet.EN_NOSAVE)) > 100) return err;
            int t = 0, tstep = 0;
            long tNext = 0;
            bool applied = false;
            do
            {
                // tNext is the time of the step about to be solved (0 first, then t + tstep), so
                // the failure is applied just before the first solve inside the window and undone
                // before the first solve at or after its end.
                bool on = tNext >= tStart && tNext < tEnd;
                // Settings change only when the window state flips, once on entry and once on
                // exit; mode 4 changes nothing in the hydraulics.
                if (on != applied && SystemFailMode <= 3)
                {
                    foreach (int c in failed)
                    {
                        // Links are closed for the window and then given back their initial
                        // status; a demand node's base demand of 2 with DemIncrease 50 becomes 2 ×
                        // 1.5 = 3 inside the window.
                        if (SystemFailMode <= 2) err = Epanet.ENsetlinkvalue(c, EpanetConst.EN_STATUS, on ? Epanet.EN_CLOSED : original[c]);
                        else err = Epanet.ENsetnodevalue(c, EpanetConst.EN_BASEDEMAND, on ? original[c] * (1 + DemIncrease / 100) : original[c]);
                        if (err > 100) return err;
                    }
                }
                applied = on;
                if ((err = Epanet.ENrunH(ref t)) > 100) return err;
                bool failing = false;
                double volP = 0, volS = 0, all = 0;
                foreach (Junction j in net.DemandNodes)
                {
                    float p = 0, d = 0, deficit = 0;
                    if ((err = Epanet.ENgetnodevalue(j.Index, EpanetConst.EN_PRESSURE, ref p)) > 100) return err;
                    if ((err = Epanet.ENgetnodevalue(j.Index, EpanetConst.EN_DEMAND, ref d)) > 100) return err;
                    if (pda && (err = Epanet.ENgetnodevalue(j.Index, EN_DEMANDDEFICIT, ref deficit)) > 100) return err;
                    // Under PDA, delivered demand plus deficit is the full required demand;
                    // without PDA the deficit stays 0.
                    double required = d + deficit;
                    all += required;
                    // One demand node below the limit marks the whole step as failing; volP sums
                    // required demand at the nodes below the limit, volS only their unmet part,
                    // and all sums required demand at every demand node.
                    if (p < LimPressure)
                    {
                        failing = true;
                        volP += required;
                        volS += deficit;
                    }
                }
                // The state solved at t is counted for the time until the next solve; a step of 0
                // ends the loop.
                if ((err = Epanet.ENnextH(ref tstep)) > 100) return err;
                if (failing)
                {
                    // Flow × seconds × unit factor gives Ml, e.g. in LPS 10 L/s over 3600 s adds
                    // 10 × 3600 × 1e-6 = 0.036 Ml; m[5] sums demand over failing steps only and is
                    // the denominator of the fractions in GRA_ExtractSummary.
                    m[0] += tstep / 3600.0;
                    m[2] += volP * tstep * toMl;
                    m[3] += volS * tstep * toMl;
                    m[5] += all * tstep * toMl;
                }
                tNext = (long)t + tstep;
            } while (tstep > 0);
            if ((err = Epanet.ENcloseH()) > 100) return err;
            // Only contamination needs the quality run; other modes return with the quality
            // measures left at 0.
            if (SystemFailMode != 4) return 0;

            // Water quality over the saved hydraulics: the booster sources inject only within the
            // failure. The toolkit's mass source is in mass units per minute (mg for mg/L): g/min x 1000.
            if ((err = Epanet.ENopenQ()) > 100) return err;
            if ((err = Epanet.ENinitQ(Epanet.EN_NOSAVE)) > 100) return err;
            tNext = 0;
            applied = false;
            do
            {
                bool on = tNext >= tStart && tNext < tEnd;
                // Same windowing as the hydraulics: sources switch on at the first quality step
                // inside the window and back to 0 at its end.
                if (on != applied)
                {
                    foreach (int n in failed)
                    {
                        if ((err = Epanet.ENsetnodevalue(n, EpanetConst.EN_SOURCEQUAL, on ? ContamRate * 1000 : 0)) > 100) return err;
                    }
                }
                applied = on;
                if ((err = Epanet.ENrunQ(ref t)) > 100) return err;
                bool failing = false;
                double volQ = 0, all = 0;
                foreach (Junction j in net.DemandNodes)
                {
                    float c = 0, d = 0;
                    if ((err = Epanet.ENgetnodevalue(j.Index, EpanetConst.EN_QUALITY, ref c)) > 100) return err;
                    if ((err = Epanet.ENgetnodevalue(j.Index, EpanetConst.EN_DEMAND, ref d)) > 100) return err;
                    all += d;
                    // A step fails when any demand node's concentration exceeds LimContam; volQ
                    // sums demand at those nodes only.
                    if (c > LimContam)
                    {
                        failing = true;
                        volQ += d;
                    }
                }
                if ((err = Epanet.ENnextQ(ref tstep)) > 100) return err;
                if (failing)
                {
                    m[1] += tstep / 3600.0;
                    m[4] += volQ * tstep * toMl;
                    m[6] += all * tstep * toMl;
                }
                tNext = (long)t + tstep;
            } while (tstep > 0);
            err = Epanet.ENcloseQ();
            // A warning from closing still counts as a completed simulation.
            return err > 100 ? err : 0;
        }

        /// <summary>Megalitres carried in one second by a flow of 1 in the network's flow units.</summary>
        static double MlPerFlowSecond(int units)
        {
            // Each case gives the megalitres moved in one second by one flow unit, e.g. LPS: 1 L =
            // 1e-6 Ml; MGD: 1e6 US gallons over 86400 s.
            const double usGal = 3.785411784e-6, impGal = 4.54609e-6; // Ml
            switch (units)
            {
                case Epanet.EN_CFS: return 0.028316846592e-3;
                case Epanet.EN_GPM: return usGal / 60;
                case Epanet.EN_MGD: return usGal * 1e6 / 86400;
                case Epanet.EN_IMGD: return impGal * 1e6 / 86400;
                case Epanet.EN_AFD: return 1233.48183754752e-3 / 86400;
                case Epanet.EN_LPS: return 1e-6;
                case Epanet.EN_LPM: return 1e-6 / 60;
                case Epanet.EN_MLD: return 1.0 / 86400;
                case Epanet.EN_CMH: return 1e-3 / 3600;
                // Any unit code not listed above also takes the cubic-metres-per-day factor.
                default: return 1e-3 / 86400; // EN_CMD
            }
        }

        // ------------------------------------------------------------------ files

        static void StartRowFiles(string Address_results)
        {
            // FailedSims is created too, so it exists even when every simulation completes.
            foreach (string name in RowFiles.Concat(new[] { "FailedSims" }))
            {
                // Existing files are left untouched so appended rows accumulate.
                if (!File.Exists(Address_results + "\\" + name + ".txt")) File.WriteAllText(Address_results + "\\" + name + ".txt", "");
            }
        }

        static void WriteValue(string Address_results, string name, string value)
        {
            // Overwrites any earlier value under the same name.
            File.WriteAllText(Address_results + "\\" + name + ".txt", value);
        }

        static string[] ReadRows(string Address_results, string name)
        {
            return File.ReadAllLines(Address_results + "\\" + name + ".txt");
        }

        static double[] ReadNumbers(string Address_results, string name)
        {
            // Each line must hold exactly one number in invariant format.
            return ReadRows(Address_results, name).Select(s => double.Parse(s, Inv)).ToArray();
        }

        static string Num(double v)
        {
            return v.ToString(Inv);
        }

        static double Fraction(double vol, double demand)
        {
            // Zero demand gives 0 instead of a division, e.g. 0.036 Ml affected of 0.144 Ml demand
            // gives 0.25.
            return demand > 0 ? vol / demand : 0;
        }

        static void SavePoints(IEnumerable<Node> nodes, string fileName)
        {
            FeatureSet fs = new FeatureSet(FeatureType.Point);
            fs.DataTable.Columns.Add(new DataColumn("ID", typeof(string)));
            foreach (Node n in nodes)
            {
                IFeature f = fs.AddFeature(new Point(n.X, n.Y));
                f.DataRow["ID"] = n.ID;
            }
            // The true argument overwrites any existing shapefile of that name.
            fs.SaveAs(fileName, true);
        }

        static void SaveLines(IEnumerable<Link> links, List<Node> nodes, string fileName)
        {
            FeatureSet fs = new FeatureSet(FeatureType.Line);
            fs.DataTable.Columns.Add(new DataColumn("ID", typeof(string)));
            foreach (Link l in links)
            {
                // Each link is a straight segment between its two end nodes; nodes holds every
                // node type so both lookups find a match for the links read here.
                Node n1 = nodes.First(n => n.Index == l.iNode1), n2 = nodes.First(n => n.Index == l.iNode2);
                IFeature f = fs.AddFeature(new LineString(new List<Coordinate> { new Coordinate(n1.X, n1.Y), new Coordinate(n2.X, n2.Y) }));
                f.DataRow["ID"] = l.ID;
            }
            fs.SaveAs(fileName, true);
        }

        static string ErrorText(int code)
        {
            StringBuilder msg = new StringBuilder(200);
            // The toolkit writes at most 200 characters of the message into the buffer.
            Epanet.ENgeterror(code, msg, 200);
            return "EPANET error " + code + ":\n" + msg;
        }

        static void ShowError(int code)
        {
            ShowMessage(ErrorText(code), "Error");
        }
    }
}
