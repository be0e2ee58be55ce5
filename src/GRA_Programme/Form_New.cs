/*
 * Collects and checks the settings for a resilience analysis of a water network input file, then
 * runs it in two steps through the GRACode.GRA routines. The browse, TextChanged, Leave and radio
 * button handlers keep the public static fields in step with the boxes and refuse bad entries at
 * once, and each input handler disables Run, so any change calls for a fresh Initialise.
 * Initialise checks every input again, writes an edited copy of the input file whose HYDRAULICS
 * line saves to the results location, test-runs it, and enables Run only when GRA_Initialise
 * returns nonzero. Run then creates the run folder, copies the input into it with the save path
 * moved there, saves the inputs, runs single or sampled failures, checks the output files and
 * opens the results form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Security.Principal;
using System.Security.AccessControl;
using DotSpatial;

namespace GRA_Programme
{
    /// <summary>
    /// All settings live in static fields, so values set here outlive the form and are shared by
    /// every instance; a second Form_New starts with the last run's paths and numbers until its own
    /// handlers overwrite them.
    /// </summary>
    public class Form_New : Form
    {
        // Create analysis details static variables to be accessed in analysis form
        public static string Name_inp = "";
        /// <summary>
        /// Set together with Name_inp only by the input browse handler: for a chosen file net1.inp
        /// in folder F, Root_inp is F and Name_inp is net1.inp. A path typed into the box leaves
        /// both as they were.
        /// </summary>
        public static string Root_inp = "";
        /// <summary>
        /// Run folder path, Address and RunName joined by a backslash; the run name Leave handler
        /// and Initialise both rebuild it, and Run creates it and writes every output there.
        /// </summary>
        public static string Address_results = "";
        /// <summary>
        /// Results location picked with the folder browser or typed into the box; the save-location
        /// handlers clear the box when it names no existing folder.
        /// </summary>
        public static string Address = "";
        /// <summary>
        /// Report file handed to the GRA routines. Browsing for an input file puts it beside that
        /// file, Run moves it into the run folder, and Initialise and Run each delete it after
        /// their calls.
        /// </summary>
        public static string Address_report = "";
        /// <summary>
        /// Path of the input file the next step reads: it follows the input box, becomes
        /// Address_inp2 after the Initialise edit, then the copy inside the run folder during Run.
        /// </summary>
        public static string Address_inp = "";
        /// <summary>
        /// Edited copy named InpFile.inp in the same folder as the chosen input file; Initialise
        /// writes it there, so that folder has to be writable.
        /// </summary>
        public static string Address_inp2 = "";
        /// <summary>
        /// Kept equal to the run name box by its TextChanged handler; it names the run folder and
        /// is passed to GRA_SaveInputs.
        /// </summary>
        public static string RunName = "";
        /// <summary>
        /// Seed for the sampled analyses. Initialise resets it to 0 before reading the box or
        /// drawing one, so the starting value 1 never reaches an analysis, since Run needs a
        /// successful Initialise first.
        /// </summary>
        public static int Seed = 1;
        /// <summary>
        /// Set by Initialise from the seed radio buttons: 1 for the automatic seed, 2 for a user
        /// seed.
        /// </summary>
        public static int SeedMode;
        /// <summary>
        /// Number of random samples; Initialise forces it to 0 for individual failures, and
        /// GRA_RunMultiple and GRA_ExtractSummary both receive it.
        /// </summary>
        public static int NumRandom;
        /// <summary>
        /// Largest failure magnitude, read from its box only for a partial analysis; the other
        /// analysis types pass on whatever value it last held, 1 if it was never set.
        /// </summary>
        public static int MaxMag = 1;

        // Failure magnitude and modes static variables
        public static float LOS_contam;
        /// <summary>
        /// Minimum allowable pressure, zero or more, parsed from its box on every keystroke and
        /// again by Initialise.
        /// </summary>
        public static float LOS_pressure;
        /// <summary>
        /// Booster flow rate for contaminant intrusion, a positive integer; Initialise sets it to 0
        /// for every other failure mode, as it does Demand_increase and LOS_contam.
        /// </summary>
        public static int Contam_flow;
        /// <summary>
        /// Demand increase, any positive float, read only in demand increase mode.
        /// </summary>
        public static float Demand_increase;
        /// <summary>
        /// Failure duration, checked only for being a positive integer.
        /// </summary>
        public static int Stress_dur;
        /// <summary>
        /// Failure start time, a positive integer that Initialise requires to be strictly less than
        /// DurationUser.
        /// </summary>
        public static int Stress_start;
        /// <summary>
        /// Failure mode code from the four mode radio buttons: 1 pipe, 2 pump, 3 demand increase, 4
        /// contaminant intrusion.
        /// </summary>
        public static int SystemFailMode;
        /// <summary>
        /// Analysis type code: 1 individual failures, 2 full, 3 partial; CheckFiles also treats 2
        /// as the full analysis when it reads AnalysisType.txt.
        /// </summary>
        public static int AnalysisType;
        /// <summary>
        /// Simulation duration, a positive integer that bounds Stress_start.
        /// </summary>
        public static int DurationUser;

        // form constructor

        public Form_New()
        {
            // Builds the controls and wires their handlers; button_Run is created disabled, so
            // Initialise has to succeed before any run.
            InitializeComponent();
        }

        /// <summary>
        /// Runs the analysis the last successful Initialise set up, reading only the static fields,
        /// not the boxes. The steps depend on each other in order: folder rights, run folder, input
        /// copy, input edit, saved inputs, analysis, report cleanup, file check, results form. Any
        /// failing step shows its exception and returns with Initialise enabled again and Run still
        /// disabled, so each new attempt needs a fresh Initialise.
        /// </summary>
        private void button_Run_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled while the run works; Run is never enabled again in this
            // handler.
            button_Run.Enabled = false;
            button_Initialise.Enabled = false;
            // Create analysis output folders
            try
            {
                // Grants the current Windows user full control of the chosen results location.
                // ObjectInherit and ContainerInherit with NoPropagateInherit pass the rule to
                // files and folders directly inside it, such as the run folder made next, but not
                // deeper.
                DirectoryInfo ResultsInfo = new DirectoryInfo(Address);
                DirectorySecurity ResultsAccess = ResultsInfo.GetAccessControl();
                ResultsAccess.AddAccessRule(new FileSystemAccessRule(WindowsIdentity.GetCurrent().User,
                    FileSystemRights.FullControl,
                    InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                    PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                // SetAccessControl writes the changed list back; a failure here stops the run
                // before any run folder exists.
                ResultsInfo.SetAccessControl(ResultsAccess);
            }
            catch (PlatformNotSupportedException) { }

            catch (Exception eSystemCall)
            {
                // Any failure other than an unsupported platform, such as lacking the right to
                // change permissions, is shown and ends the handler.
                MessageBox.Show("Access to create results folder denied:\n\n " + eSystemCall.ToString(), "Error");
                button_Initialise.Enabled = true;
                return;
            }
            try
            {
                // CreateDirectory also creates any missing parent folders and does nothing when
                // the folder exists; Initialise has already refused a run name whose folder
                // exists.
                Directory.CreateDirectory(Address_results);
            }

            catch (Exception eSystemCall)
            {
                MessageBox.Show("Results folder creation failed:\n\n " + eSystemCall.ToString(), "Error");
                button_Initialise.Enabled = true;
                return;
            }
            try
            { 
                // This applies the same rule to the run folder itself, which holds the result files.
                DirectoryInfo StorageInfo = new DirectoryInfo(Address_results);
                DirectorySecurity StorageAccess = StorageInfo.GetAccessControl();
                StorageAccess.AddAccessRule(new FileSystemAccessRule(WindowsIdentity.GetCurrent().User,
                    FileSystemRights.FullControl,
                    InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                    PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                StorageInfo.SetAccessControl(StorageAccess);
            }
            catch (PlatformNotSupportedException) { }

            catch (Exception eSystemCall)
            {
                MessageBox.Show("Access to write to results folder denied:\n\n " + eSystemCall.ToString(), "Error");
                button_Initialise.Enabled = true;
                return;
            }

            // Copy inp file to results folder
            try
            {
                // Copies the current Address_inp, which after Initialise is the edited
                // InpFile.inp, into the run folder under the original file name, overwriting a
                // file of that name. Example: chosen file net1.inp in folder F gives F\InpFile.inp
                // copied to Address_results\net1.inp.
                System.IO.File.Copy(Address_inp, Path.Combine(Address_results, Name_inp), true);
            }
            catch (Exception eSystemCall)
            {
                MessageBox.Show("Access to write to results folder denied:\n\n " + eSystemCall.ToString(), "Error");
                button_Initialise.Enabled = true;
                return;
            }

            // From here on every step reads the copy inside the run folder.
            Address_inp = Path.Combine(Address_results, Name_inp);
            // Editing inp file to include hydraulics save file location
            try
            {
                // Find OPTIONS section
                StreamReader streamOpts = new StreamReader(Address_inp);
                // optionsNo and hydraulicsLine hold zero-based line indexes with 0 standing for
                // not found, so a match on the very first line takes the not-found path. When a
                // word occurs more than once the last line containing it wins; lineCounter ends as
                // the number of lines read.
                int optionsNo = 0;
                int lineCounter = 0;
                int hydraulicsLine = 0;
                string optionsLine = "";
                // Contains matches anywhere in a line, so a comment or value holding the text
                // [OPTIONS] or HYDRAULICS also counts as a match.
                while (streamOpts.Peek() >= 0)
                {
                    optionsLine = streamOpts.ReadLine();
                    if (optionsLine.Contains("[OPTIONS]"))
                    {
                        optionsNo = lineCounter;
                    }
                    if (optionsLine.Contains("HYDRAULICS"))
                        {
                            hydraulicsLine = lineCounter;
                        }
                    lineCounter++;
                }
                streamOpts.Close();

                // Create new inp file text
                string[] Lines = System.IO.File.ReadAllLines(Address_inp);
                // linesnew starts as the same array as Lines, not a copy: writes land in Lines too
                // until Array.Resize gives linesnew a new array, and the insert below relies on
                // Lines keeping the old order after that.
                string[] linesnew = Lines;

                // If there's already a HYDRAULICS line
                if (hydraulicsLine > 0)
                {
                        // The existing line is replaced whole, so its old setting is lost and the
                        // file keeps its length. The run copy now saves hydraulics to TempHydFile
                        // inside the run folder, no longer in the results location used at
                        // Initialise.
                        linesnew[hydraulicsLine] = "HYDRAULICS\tSAVE\t" + Address_results + "\\TempHydFile";
                }
                else
                {
                    // There's an options section but no existing hydraulics line
                    if (optionsNo > 0)
                    {
                        Array.Resize<string>(ref linesnew, linesnew.Length + 1);
                        linesnew[optionsNo + 1] = "HYDRAULICS\tSAVE\t" + Address_results + "\\TempHydFile";
                        for (int i = optionsNo + 1; i < lineCounter; i++)
                        {
                            linesnew[i + 1] = Lines[i];
                        }
                    }
                    // There's no options section
                    else
                    {
                        // With no [OPTIONS] section the array grows by three and the new section
                        // goes past every original line, at indexes lineCounter+1 and
                        // lineCounter+2, with the slot at lineCounter left null.
                        Array.Resize<string>(ref linesnew, linesnew.Length + 3);
                        linesnew[lineCounter + 1] = "[OPTIONS]";
                        linesnew[lineCounter + 2] = "HYDRAULICS\tSAVE\t" + Address_results + "\\TempHydFile";
                    }
                }

                // Overwrites the run folder copy in place; the chosen input file is not written in
                // this step.
                System.IO.File.WriteAllLines(Address_inp, linesnew);
            }
            catch (Exception eSystemCall)
            {
                MessageBox.Show("Input file edit failed:\n\n " + eSystemCall.ToString(), "Error");
                button_Initialise.Enabled = true;
                return;
            }

            // Save user inputs
            string Name_wds = Name_inp.Remove(Name_inp.Length - 4);
            // Name_wds is Name_inp without its last four characters, the ".inp" extension, so
            // "net1.inp" gives "net1" for GRA_SaveInputs and GRA_ExtractSummary. Name_inp keeps
            // its extension for a later Run. The report path moves into the run folder.
            Address_report = Address_results + "\\report.rpt";
            try
            {
                // Passes every validated setting to GRA_SaveInputs before any analysis starts; a
                // throw here leaves the run folder holding only the input copy.
                GRACode.GRA.GRA_SaveInputs(SeedMode, Seed, NumRandom, LOS_contam, LOS_pressure, Contam_flow, Demand_increase,
                Stress_dur, Stress_start, SystemFailMode, AnalysisType,
                Address_inp, Address_results, Address_report,
                DurationUser, Name_wds, RunName, MaxMag);
            }
            catch (Exception eSystemCall)
            {
                MessageBox.Show("Saving user inputs failed:\n\n " + eSystemCall.ToString(), "Error");
                button_Initialise.Enabled = true;
                return;
            }

            // Single failures analysis only
            try
            {
                // Individual failures go to GRA_RunSingle, which takes no sampling settings; the
                // full and partial types share GRA_RunMultiple, told apart by AnalysisType and
                // MaxMag, and only they call GRA_ExtractSummary.
                if (radio_IndividualFailures.Checked)
                {
                    GRACode.GRA.GRA_RunSingle(SystemFailMode, AnalysisType, Address_inp, Address_results, Address_report,
                        DurationUser, LOS_pressure, Stress_start, Stress_dur, LOS_contam, Demand_increase);
                }
                    // All other modes
                else
                {
                      GRACode.GRA.GRA_RunMultiple(SeedMode, Seed, 1, SystemFailMode, AnalysisType, Address_inp, Address_results,
                     Address_report, DurationUser, NumRandom, LOS_pressure, Stress_start, Stress_dur, LOS_contam, Demand_increase,
                      Contam_flow, MaxMag);
                    // Runs only once GRA_RunMultiple has returned; a throw from either call lands
                    // in the same catch.
                    GRACode.GRA.GRA_ExtractSummary(Name_wds, Address_results, SystemFailMode, NumRandom);

                }
            }
            catch (Exception eSystemCall)
            {
                MessageBox.Show("Analysis failed to complete:\n\n " + eSystemCall.ToString(), "Error");
                button_Initialise.Enabled = true;
                return;
            }

            // Delete unnecessary files
            try
            {
                // The report is removed on a best-effort basis: the empty catch lets a file that
                // cannot be deleted pass without stopping the results from being shown.
                if (File.Exists(Address_report))
                {
                    File.Delete(Address_report);
                }
            }
            catch
            {

            }
            
            MessageBox.Show("Results saved in " + Address_results + ".\nResults explorer will now open.", "Analysis complete");

            // CheckFiles only reports missing outputs in a message; the results form below opens
            // whatever it finds.
            CheckFiles(Address_results);

            // ShowDialog blocks until the results form closes; only then is Initialise enabled and
            // this form closed.
            Form_Analysis form_analysis = new Form_Analysis(Address_results);
            form_analysis.ShowDialog();
            button_Initialise.Enabled = true;
            // After a full run this form closes, so a further analysis starts from a new Form_New,
            // though the static fields keep their values.
            this.Close();
        }

        /// <summary>
        /// Checks every input in order and stops at the first failure, mostly with a message; after
        /// a nonzero test run result it returns without one of its own. The edited InpFile.inp is
        /// written and Address_inp switched to it before the run name, times and rates are checked,
        /// so a later failure still leaves that file behind. Run is enabled only at the end, and
        /// only when GRA_Initialise returns nonzero.
        /// </summary>
        private void button_Initialise_Click(object sender, EventArgs e)
        {
            // These first checks read the boxes while the edit below reads Address_inp; the two
            // agree because the input box's TextChanged handler copies its text into Address_inp.
            if (string.IsNullOrEmpty(textBox_InpLocation.Text))
            {
                MessageBox.Show("Please select a system input file", "Error");
                return;
            }
            else if (!textBox_InpLocation.Text.EndsWith("inp")) 
            {
                // Reached when the path does not end in inp; EndsWith here is case-sensitive and
                // needs no dot, so net1.INP fails while any name ending in lower-case inp passes.
                MessageBox.Show("Please select a valid input file\n" +
                    "(.inp file type)", "Error");
                return;
            }
            else if (string.IsNullOrEmpty(textBox_SaveLocation.Text)) 
            {
                MessageBox.Show("Please select results location", "Error");
                return;
            }

            // Editing inp file to add hydraulics save
            try
            {
                // Find OPTIONS section
                StreamReader streamOpts = new StreamReader(Address_inp);
                // Same scan and three-way edit as in Run, with two differences: the save path
                // points to the results location Address instead of the run folder, and the result
                // goes to Address_inp2 instead of back over the file read.
                int optionsNo = 0;
                int lineCounter = 0;
                int hydraulicsLine = 0;
                string optionsLine = "";
                while (streamOpts.Peek() >= 0)
                {
                    optionsLine = streamOpts.ReadLine();
                    if (optionsLine.Contains("[OPTIONS]"))
                    {
                        optionsNo = lineCounter;
                    }
                    if (optionsLine.Contains("HYDRAULICS"))
                    {
                        hydraulicsLine = lineCounter;
                    }
                    lineCounter++;
                }
                streamOpts.Close();

                // Create new inp file text
                string[] Lines = System.IO.File.ReadAllLines(Address_inp);
                string[] linesnew = Lines;

                // Unless the input box has changed since, a second Initialise reads InpFile.inp,
                // whose HYDRAULICS line this branch finds and overwrites, so repeated clicks do
                // not add more lines.
                if (hydraulicsLine > 0)
                {
                    linesnew[hydraulicsLine] = "HYDRAULICS\tSAVE\t" + Address + "\\TempHydFile";
                }
                else
                {
                    // There's an options section but no existing hydraulics line
                    if (optionsNo > 0)
                    {
                        Array.Resize<string>(ref linesnew, linesnew.Length + 1);
                        linesnew[optionsNo + 1] = "HYDRAULICS\tSAVE\t" + Address + "\\TempHydFile";
                        for (int i = optionsNo + 1; i < lineCounter; i++)
                        {
                            linesnew[i + 1] = Lines[i];
                        }
                    }
                    // There's no options section
                    else
                    {
                        Array.Resize<string>(ref linesnew, linesnew.Length + 3);
                        linesnew[lineCounter + 1] = "[OPTIONS]";
                        linesnew[lineCounter + 2] = "HYDRAULICS\tSAVE\t" + Address + "\\TempHydFile";
                    }
                }
                // Relies on Address_inp2, which only the input browse handler sets; while it is
                // still empty, WriteAllLines throws and the catch shows the edit failure.
                System.IO.File.WriteAllLines(Address_inp2, linesnew);
                // Switching Address_inp here makes the test run, GRA_Initialise and the later Run
                // copy all use the edited file.
                Address_inp = Address_inp2;
             }
            catch (Exception eSystemCall)
            {
                MessageBox.Show("Input file edit failed:\n\n " + eSystemCall.ToString(), "Error");
                return;
            }

            // The run name checks repeat those of its Leave handler except the path-length test,
            // and Address_results is rebuilt from the current Address.
            if (string.IsNullOrEmpty(textBox_RunName.Text))
            {
                MessageBox.Show("Please enter run name", "Error");
                return;
            }
            else 
            {
                RunName = textBox_RunName.Text;

                // GetInvalidFileNameChars includes both path separators, so a name such as a\b is
                // refused and the run folder is always a direct child of Address.
                if (RunName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    MessageBox.Show("Please provide a valid run name\n (must not contain any of the following characters: \"<>|", "Error");
                    return;
                }
                else
                {
                    Address_results = Address + "\\" + RunName;
                    // An existing folder is refused so that a run never writes into the results of
                    // an earlier one.
                    if (Directory.Exists(Address_results))
                    {
                        MessageBox.Show("Please select a different results folder or a run \nname that has not been used previously");
                        return;
                    }
                }
            }
            // Test run inp file (with error messages)
                int TestRunResult;
                // TestRun gets the edited file and the results location, not the run folder, which
                // does not exist yet; any nonzero return stops Initialise with Run still disabled.
                TestRunResult = GRACode.GRA.GRA_TestRun(Address_inp, Address, Address_report);
                if (TestRunResult != 0)
                {
               return;
                }
   
            if (string.IsNullOrEmpty(textBox_dur.Text))
            {
                MessageBox.Show("Please enter simulation duration", "Error");
                return;
            }
            else
            {
                // TryParse writes DurationUser directly; the Int64 conversion runs only after that
                // parse has succeeded, so it cannot throw, and the pair accepts 1 up to
                // int.MaxValue. Example: 0 and -5 are refused, and 3000000000 fails the int parse.
                if (!int.TryParse(textBox_dur.Text, out DurationUser) || (Convert.ToInt64(textBox_dur.Text.Trim()) <= 0))
                {
                    MessageBox.Show("Please enter a valid simulation duration\n" +
                    "(a positive integer)", "Error");
                    return;
                }
            }

            if (string.IsNullOrEmpty(textBox_FailStartTime.Text))
            {
                MessageBox.Show("Please enter system failure start time", "Error");
                return;
            }
            else
            {
                // The start time must be positive and also strictly less than the duration: with a
                // duration of 24, start 23 passes, while start 24 gives 24 - 24 = 0, which is
                // refused. The duration text is already known to parse here.
                if (!int.TryParse(textBox_FailStartTime.Text, out Stress_start) || (Convert.ToInt32(textBox_FailStartTime.Text.Trim()) <= 0))
                {
                    MessageBox.Show("Please enter a valid system failure start time\n" +
                    "(a positive integer)", "Error");
                    return;
                }
                else if ((Convert.ToInt32(textBox_FailStartTime.Text.Trim()) - (Convert.ToInt32(textBox_dur.Text.Trim()))) >= 0)
                {
                    MessageBox.Show("Please ensure that the system failure start time\n" +
                    "is within the specified simulation duration", "Error");
                    return;
                }
            }

            if (string.IsNullOrEmpty(textBox_FailDur.Text))
            {
                MessageBox.Show("Please enter system failure duration", "Error");
                return;
            }
            else
            {
                // Only positivity is checked; start plus duration is not compared with the
                // simulation duration.
                if (!int.TryParse(textBox_FailDur.Text, out Stress_dur) || (Convert.ToInt32(textBox_FailDur.Text.Trim()) <= 0))
                {
                    MessageBox.Show("Please enter a valid system failure duration\n" +
                    "(a positive integer)", "Error");
                    return;
                }
            }

            // If failure mode is demand increase
            if (radioButton_Demand.Checked)
            {
                // Demand increase is read only in demand mode and reset to 0 otherwise, so text
                // typed earlier for this mode does not reach an analysis in another mode.
                if (string.IsNullOrEmpty(textBox_DemIncrease.Text))
                {
                    MessageBox.Show("Please enter demand increase or select\nan alternative system failure mode", "Error");
                    return;
                }
                else
                {
                    if (!float.TryParse(textBox_DemIncrease.Text, out Demand_increase) || Convert.ToDouble(textBox_DemIncrease.Text) <= 0)
                    {
                        MessageBox.Show("Please enter a valid demand increase\n" +
                        "(a positive number)", "Error");
                        return;
                    }
                }
            }
            else { Demand_increase = 0; }

            // If failure mode is contaminant intrusion
            if (radioButton_Contam.Checked)
            {
                if (string.IsNullOrEmpty(textBox_Contam.Text))
                {
                    MessageBox.Show("Please enter mass booster flow rate or select\nan alternative system failure mode", "Error");
                    return;
                }
                else
                {
                    // The booster flow rate must be a whole positive number; 2.5 fails
                    // int.TryParse and is refused.
                    if (!int.TryParse(textBox_Contam.Text, out Contam_flow) || (Convert.ToInt32(textBox_Contam.Text.Trim()) <= 0))
                    {
                        MessageBox.Show("Please enter a valid mass booster flow rate\n" +
                        "(a positive integer)", "Error");
                        return;
                    }
                }
            }
            else
            {
                Contam_flow = 0;
            }

            // Other analysis details
            if (string.IsNullOrEmpty(textBox_MinPressure.Text))
            {
                MessageBox.Show("Please enter minimum allowable pressure", "Error");
                return;
            }
            else
            {
                // Zero is a valid minimum pressure; only negatives and text that does not parse
                // are refused.
                if (!float.TryParse(textBox_MinPressure.Text, out LOS_pressure) || Convert.ToDouble(textBox_MinPressure.Text) < 0)
                {
                    MessageBox.Show("Please enter a valid minimum pressure\n" +
                    "(number greater than or equal to zero)", "Error");
                    return;
                }
            }

            if (radioButton_Contam.Checked)
            {
                // The maximum concentration is the second input needed only for contaminant
                // intrusion; outside that mode LOS_contam is reset to 0.
                if (string.IsNullOrEmpty(textBox_MaxContam.Text))
                {
                    MessageBox.Show("Please enter mass booster flow rate or select\nan alternative system failure mode", "Error");
                    return;
                }
                else
                {
                    if (!float.TryParse(textBox_MaxContam.Text, out LOS_contam) || Convert.ToDouble(textBox_MaxContam.Text) < 0)
                    {
                        MessageBox.Show("Please enter a valid maximum contaminat concentration\n" +
                        "(number greater than or equal to zero)", "Error");
                        return;
                    }
                }
            }
            else { LOS_contam = 0; }

            // Seed starts at 0 so an individual failures run passes 0 rather than a value left
            // from an earlier attempt.
            Seed = 0;
            
            // Either sampled analysis needs a sample count and a seed; the single | just combines
            // the two booleans.
            if (radio_FullGRA.Checked | radio_PartialGRA.Checked)
            {
                // textBox_NumRandom_TextChanged accepts positive integers only, so the box is
                // re-read here after an individual-failures Initialise has set NumRandom to zero.
                if (string.IsNullOrEmpty(textBox_NumRandom.Text))
                {
                    MessageBox.Show("Please enter number of random samples required", "Error");
                    return;
                }
                // Convert.ToInt32 throws on text it cannot parse; the box's TextChanged handler
                // clears such text, so what reaches here is a positive integer.
                NumRandom = Convert.ToInt32(textBox_NumRandom.Text.Trim());
                if (radioButton_SeedUser.Checked)
                {
                    if (string.IsNullOrEmpty(textBox_Seed.Text))
                    {
                        MessageBox.Show("Please enter a random seed or select 'automatic'", "Error");
                        return;
                    }
                    // The typed seed is kept to positive integers by the seed box's TextChanged
                    // handler.
                    Seed = Convert.ToInt32(textBox_Seed.Text.Trim());
                }
                    else
                    {
                        Random rndSeed = new Random();
                        // Next(0, 10000) returns 0 to 9999, the upper bound excluded, so an
                        // automatic seed can be 0 while a typed one is at least 1.
                        Seed = rndSeed.Next(0, 10000);
                    }
            }
            else
            {
                NumRandom = 0;
            }


            if (radio_PartialGRA.Checked)
            {
                if (string.IsNullOrEmpty(textBox_MaxMag.Text))
                {
                    MessageBox.Show("Please enter maximum system failure magnitude", "Error");
                    return;
                }
                else
                {
                    // Int32.TryParse refuses 1.5 and the comparison refuses 0 and negatives, so
                    // MaxMag ends as a whole number of at least 1.
                    if (!Int32.TryParse(textBox_MaxMag.Text, out MaxMag) || Convert.ToDouble(textBox_MaxMag.Text) < 1)
                    {
                        MessageBox.Show("Please enter a valid maximum system failure magnitude\n" +
                        "(number greater than or equal to one)", "Error");
                        return;
                    }
                }
            }

            // The four mode buttons share one container, so only one is checked and one of these
            // lines sets the code; 0 would remain only with none checked.
            SystemFailMode = 0;
            if (radioButton_Pipe.Checked) { SystemFailMode = 1; }
            if (radioButton_Pump.Checked) { SystemFailMode = 2; }
            if (radioButton_Demand.Checked) { SystemFailMode = 3; }
            if (radioButton_Contam.Checked) { SystemFailMode = 4; }

            SeedMode = 0;

            // The automatic seed button starts checked, so SeedMode is 1 even for individual
            // failures, where GRA_RunSingle takes no seed.
            if (radioButton_SeedAuto.Checked == true) { SeedMode = 1;  }
            if (radioButton_SeedUser.Checked == true) { SeedMode = 2; }

            AnalysisType = 0;
            if (radio_IndividualFailures.Checked) { AnalysisType = 1; 
}
            if (radio_FullGRA.Checked)
            {
                AnalysisType = 2;
            }
            if (radio_PartialGRA.Checked) { AnalysisType = 3; }

            // Initialisation
                int Result1 = 0;
            // The first argument is passed as 0, and the node and link limits come from static
            // fields of Form_HomePage. A throw leaves Result1 at 0, so Run stays disabled after
            // the message.
            try
            {
                Result1 = GRACode.GRA.GRA_Initialise(0, SystemFailMode, AnalysisType, Address_inp, Address_results,
                            Address_report, DurationUser, NumRandom, LOS_pressure, MaxMag, Form_HomePage.NodeLimit, Form_HomePage.LinkLimit);
            }
            catch
            {
                MessageBox.Show("Initialisation failed", "Error");
            }
            
            // The report is deleted whether or not initialisation succeeded.
            if (File.Exists(Address_report))
            {
                File.Delete(Address_report);
            }

            // Enable Run Analysis button if initialisation is successful
            if (Result1 != 0) { button_Run.Enabled = true; }
        }

        /// <summary>
        /// Wired to the form's Load event; the body is empty.
        /// </summary>
        private void Form_New_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks an input file, derives the path fields from it and checks that its junctions carry
        /// demand data, clearing the box when they do not. Root_inp, Name_inp and Address_inp2 are
        /// set only here.
        /// </summary>
        private void button_browse_inp_Click(object sender, EventArgs e)
        {
           OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "inp files (*.inp)|*.inp";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Setting the box text fires its TextChanged handler, which copies the same path
                // into Address_inp again and disables Run.
                Address_inp = fileDialog.FileName;
                textBox_InpLocation.Text = Address_inp;
            }

            // Clear values if changed location
            button_Run.Enabled = false;

            try
            {
                // Example: F\net1.inp gives Root_inp F, Name_inp net1.inp, cut after the separator
                // at index Root_inp.Length, and Address_inp2 F\InpFile.inp. With Address_inp still
                // empty, as when the dialog is cancelled before any file was chosen, these calls
                // throw and the handler returns quietly.
                Root_inp = System.IO.Path.GetDirectoryName(Address_inp);
                Name_inp = Address_inp.Substring((Root_inp.Length) + 1);
                Address_inp2 = System.IO.Path.GetDirectoryName(Address_inp) + "\\InpFile.inp";

            }
            catch
            {
                return;
            }
            // The report path sits beside the input file until Run moves it into the run folder.
            Address_report = Root_inp + "\\report.rpt";

            // Is it a valid inp file
            if ((textBox_InpLocation.Text.EndsWith("inp") == false) & (!string.IsNullOrEmpty(textBox_InpLocation.Text)))
            {
                // A non-empty path not ending in inp is cleared; the clearing fires TextChanged,
                // which also empties Address_inp.
                textBox_InpLocation.Text = string.Empty;
                MessageBox.Show("Please select a valid input file\n" +
                    "(.inp file type)", "Error");
            }

            // Check that demand data exists
            else
            {
                // Look for demand data in the junctions section
                StreamReader stream1 = new StreamReader(textBox_InpLocation.Text);
                // demandFound becomes 1 once any junction line carries a demand value.
                string line;
                int demandFound = 0;
                // Fields are split on spaces and tabs with empty entries dropped, so any run of
                // either counts as one break.
                char[] delimiterChars = {' ', '\t'};
                while (stream1.Peek() >= 0)
                {
                    line = stream1.ReadLine();
                    // Sections before [JUNCTIONS] are passed over line by line; only the first
                    // junctions section is read, and the break after it ends the whole scan.
                    if (line.StartsWith("[")) // Beginning of new section
                    {
                        if (line.StartsWith("[JUNCTIONS]"))
                        {
                            line = stream1.ReadLine();
                            while (line.StartsWith(";") == true) line = stream1.ReadLine(); // Identify beginning of junctions
                            // Reads data lines until a blank line or a new section; after each
                            // data line one following comment line is skipped before the section
                            // check.
                            for (int i = 0; line != "" & !line.StartsWith("["); i++)
                            {
                                string[] wordsjunctions;
                                wordsjunctions = line.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                                // Example: J1 100 25 ;note splits into J1, 100, 25, ;note, and 25
                                // counts as demand; J1 100 ;note has ;note third and does not.
                                if (wordsjunctions.Length >= 3) // Demand column present
                                {
                                    if (!wordsjunctions[2].StartsWith(";")) // Demand is not a comment
                                    {
                                        demandFound = 1;
                                    }
                                }
                                line = stream1.ReadLine(); // Next line
                                if (line.StartsWith(";")) // Comment
                                {
                                    line = stream1.ReadLine(); // Next line
                                }
                                if (line.StartsWith("[")) // Next section reached
                                {
                                    break;
                                }
                            }
                            // Leaves the outer loop once the junctions section is done.
                            break;
                        }
                    }
                }
                stream1.Close();
                // Without demand data the box is cleared with no message; the TextChanged that
                // follows empties Address_inp, so Initialise then asks for an input file.
                if (demandFound == 0) // No demand data found
                {
                    textBox_InpLocation.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// A typed path reaches Address_inp only through this sync, which does not set the fields
        /// the browse handler derives from the path.
        /// </summary>
        private void textBox_InpLocation_TextChanged(object sender, EventArgs e)
        {
            // Clear values if changed location
            button_Run.Enabled = false;
            Address_inp = textBox_InpLocation.Text;
        }


        /// <summary>
        /// A cancelled dialog leaves Address and the box as they were; Run is disabled either way,
        /// and a new path set in the box is checked by its TextChanged handler.
        /// </summary>
        private void button_browse_results_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = "Select folder for results to be saved in:";
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                Address = folderDialog.SelectedPath;
                textBox_SaveLocation.Text = Address;
            }

            // Clear values if changed location
            button_Run.Enabled = false;
        }

        /// <summary>
        /// Runs on every keystroke as well as after browsing, so text is kept only while it names
        /// an existing folder; typing a path character by character clears the box at the first
        /// prefix that is not one.
        /// </summary>
        private void textBox_SaveLocation_TextChanged(object sender, EventArgs e)
        {
            // Clear values if changed location
            button_Run.Enabled = false;
            Address = textBox_SaveLocation.Text;

            if (textBox_SaveLocation.Text != string.Empty)
            {
                if (!Directory.Exists(Address))
                {
                    // Clearing sets the text to empty, which enters this handler again; the empty
                    // text skips the check, so there is no second message.
                    textBox_SaveLocation.Text = string.Empty;
                    MessageBox.Show("Please select a valid results location", "Error");
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Repeats the TextChanged check when focus leaves the box, updating Address from the text
        /// either way.
        /// </summary>
        private void textBox_SaveLocation_Leave(object sender, EventArgs e)
        {
            // Clear values if changed location
            button_Run.Enabled = false;
            Address = textBox_SaveLocation.Text;

            if (textBox_SaveLocation.Text != string.Empty)
            {
                if (!Directory.Exists(Address))
                {
                    textBox_SaveLocation.Text = string.Empty;
                    MessageBox.Show("Please select a valid results location", "Error");
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Checks the run name when focus leaves the box and builds Address_results from the
        /// current Address, refusing bad characters, an over-long path and a folder that already
        /// exists.
        /// </summary>
        private void textBox_RunName_Leave(object sender, EventArgs e)
        {
            // Clear values if changed name
            button_Run.Enabled = false;

            RunName = textBox_RunName.Text;
            if (textBox_RunName.Text != string.Empty)
            {
                if (RunName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    textBox_RunName.Text = string.Empty;
                    MessageBox.Show("Please provide a valid run name\n (must not contain any of the following characters: \"<>|*", "Error");
                }
                else
                {
                    Address_results = Address + "\\" + RunName;
                    // Keeps results file paths under the 260-character limit named in the message:
                    // with 34 added, a results path of 226 characters gives exactly 260 and
                    // passes, while 227 gives 261 and is refused. Initialise does not repeat this
                    // test.
                    if (Address_results.Length + 34 > 260)
                    {
                        textBox_RunName.Text = string.Empty;
                        MessageBox.Show("Please select a different results folder or a shorter run name\n"
                            + "(to prevent exceedance of 260 character limit when results files are saved)", "Error");
                    }
                    else
                    {
                        // When the box is cleared, Address_results still holds the refused path,
                        // but Initialise rebuilds it before any use.
                        if (Directory.Exists(Address_results) & (!string.IsNullOrEmpty(textBox_RunName.Text)))
                        {
                            textBox_RunName.Text = string.Empty;
                            MessageBox.Show("Please select a different results folder or a run \nname that has not been used previously", "Error");
                        }
                        else
                        { 

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps RunName current on every keystroke; the checks themselves wait for Leave and
        /// Initialise.
        /// </summary>
        private void textBox_RunName_TextChanged(object sender, EventArgs e)
        {
            // Clear values if changed name
            button_Run.Enabled = false;

            RunName = textBox_RunName.Text;
        }

        /// <summary>
        /// Only disables Run; the sampling controls are switched by the partial and full handlers,
        /// which also fire when their buttons lose the check.
        /// </summary>
        private void radio_IndividualFailures_CheckedChanged(object sender, EventArgs e)
        {
            // Clear values if changed name
            button_Run.Enabled = false;
        }

        /// <summary>
        /// CheckedChanged fires both when this button gains and when it loses the check, so the
        /// else branch closes the sampling and magnitude inputs on a switch away. textBox_MaxMag is
        /// opened only here, so it stays closed for a full analysis.
        /// </summary>
        private void radio_PartialGRA_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_PartialGRA.Checked)
            {
               textBox_NumRandom.Enabled = true;
                radioButton_SeedAuto.Enabled = true;
                radioButton_SeedUser.Enabled = true;
                textBox_MaxMag.Enabled = true;
            }
            else { textBox_NumRandom.Enabled = false;
                radioButton_SeedAuto.Enabled = false;
                radioButton_SeedUser.Enabled = false;
                textBox_MaxMag.Enabled = false;
            }

            // Clear values if changed name
            button_Run.Enabled = false;
        }

        /// <summary>
        /// Mirrors the partial handler without textBox_MaxMag, opening the sample count and seed
        /// choice for the full analysis.
        /// </summary>
        private void radio_FullGRA_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_FullGRA.Checked)
            {
                textBox_NumRandom.Enabled = true;
                radioButton_SeedAuto.Enabled = true;
                radioButton_SeedUser.Enabled = true;
            }
            else
            { textBox_NumRandom.Enabled = false;
                radioButton_SeedAuto.Enabled = false;
                radioButton_SeedUser.Enabled = false;
            }

            // Clear values if changed
            button_Run.Enabled = false;
        }

        /// <summary>
        /// Only disables Run; the value is parsed on Leave and again by Initialise.
        /// </summary>
        private void textBox_dur_TextChanged(object sender, EventArgs e)
        {
               // Clear values if changed
            button_Run.Enabled = false;
        }

        /// <summary>
        /// Invalid text is cleared with a message; TryParse has already written DurationUser, 0 on
        /// failure, and Initialise parses it again before use.
        /// </summary>
        private void textBox_dur_Leave(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;

            if (textBox_dur.Text != string.Empty)
            {
            if (!int.TryParse(textBox_dur.Text, out DurationUser) || (Convert.ToInt64(textBox_dur.Text.Trim()) <= 0))
            {
                textBox_dur.Text = string.Empty;
                MessageBox.Show("Please enter a valid simulation duration\n"+
                    "(a positive integer)", "Error");
            }
            else
            {

            }
        }
        }

        /// <summary>
        /// Pipe and pump modes need no extra inputs, so their handlers only disable Run.
        /// </summary>
        private void radioButton_Pipe_CheckedChanged(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;
        }

        private void radioButton_Pump_CheckedChanged(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;
        }

        /// <summary>
        /// The demand increase box is open only while this mode is checked; text left in it when
        /// closed is ignored by Initialise.
        /// </summary>
        private void radioButton_Demand_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Demand.Checked)
            {
                textBox_DemIncrease.Enabled = true;
            }
            else
            {
                textBox_DemIncrease.Enabled = false;
            }

            // Clear values if changed
            button_Run.Enabled = false;
        }

        /// <summary>
        /// Opens or closes both contaminant inputs together: the booster flow rate here and the
        /// maximum concentration on the level of service page.
        /// </summary>
        private void radioButton_Contam_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Contam.Checked)
            {
                textBox_Contam.Enabled = true;
                textBox_MaxContam.Enabled = true;
            }
            else
            {
                textBox_Contam.Enabled = false;
                textBox_MaxContam.Enabled = false;
            } 

            // Clear values if changed
            button_Run.Enabled = false;
        }

        /// <summary>
        /// Accepts positive integers only, matching Initialise's at-least-1 test; text above
        /// int.MaxValue fails the int parse first, so the Int64 conversion never throws.
        /// </summary>
        private void textBox_MaxMag_Leave(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;

            if (textBox_MaxMag.Text != string.Empty)
            {

                if ((!int.TryParse(textBox_MaxMag.Text, out MaxMag) || (Convert.ToInt64(textBox_MaxMag.Text.Trim()) <= 0)) 
                    & (!string.IsNullOrEmpty(textBox_MaxMag.Text)))
                {
                    textBox_MaxMag.Text = string.Empty;
                    MessageBox.Show("Please enter a valid system failure magnitude\n" +
                    "(a positive integer)", "Error");
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Checks only that the start time is a positive integer; its bound by the simulation
        /// duration is checked in Initialise, once both are known.
        /// </summary>
        private void textBox_FailStartTime_Leave(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;

            if (textBox_FailStartTime.Text != string.Empty)
            {

            if ((!int.TryParse(textBox_FailStartTime.Text, out Stress_start) || (Convert.ToInt32(textBox_FailStartTime.Text.Trim()) <= 0))
                & (!string.IsNullOrEmpty(textBox_FailStartTime.Text)))
            {
                textBox_FailStartTime.Text = string.Empty;
                MessageBox.Show("Please enter a valid system failure start time\n" +
                "(a positive integer)", "Error");
            }
            else
            {

            }
        }
        }

        /// <summary>
        /// Positive-integer check for the failure duration; TryParse writes Stress_dur even when
        /// the text is then refused.
        /// </summary>
        private void textBox_FailDur_Leave(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;
            if (textBox_FailDur.Text != string.Empty)
            {
                if ((!int.TryParse(textBox_FailDur.Text, out Stress_dur) || (Convert.ToInt32(textBox_FailDur.Text.Trim()) <= 0))
                    & (!string.IsNullOrEmpty(textBox_FailDur.Text)))
                {
                    textBox_FailDur.Text = string.Empty;
                    MessageBox.Show("Please enter a valid system failure duration\n" +
                    "(a positive integer)", "Error");
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Accepts any positive number, fractions such as 12.5 included; 0 and negatives are
        /// refused.
        /// </summary>
        private void textBox_DemIncrease_Leave(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;
            if (textBox_DemIncrease.Text != string.Empty)
            {


                if ((!float.TryParse(textBox_DemIncrease.Text, out Demand_increase) || Convert.ToDouble(textBox_DemIncrease.Text) <= 0)
                    & (!string.IsNullOrEmpty(textBox_DemIncrease.Text)))
                {
                    textBox_DemIncrease.Text = string.Empty;
                    MessageBox.Show("Please enter a valid demand increase\n" +
                    "(a positive number)", "Error");
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Without an outer non-empty test an empty box reaches the condition: TryParse fails, but
        /// the IsNullOrEmpty part makes the whole test false, so an empty box shows nothing and
        /// leaves Contam_flow at 0.
        /// </summary>
        private void textBox_Contam_Leave(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;

            if ((!int.TryParse(textBox_Contam.Text, out Contam_flow) || (Convert.ToInt32(textBox_Contam.Text.Trim()) <= 0))
                & (!string.IsNullOrEmpty(textBox_Contam.Text)))
            {
                textBox_Contam.Text = string.Empty;
                MessageBox.Show("Please enter a valid mass booster flow rate\n" +
                "(a positive integer)", "Error");
            }
        }

        /// <summary>
        /// Runs per keystroke: a leading minus sign fails the parse on its own and clears the box
        /// at once, while a typed 0 passes because zero is allowed.
        /// </summary>
        private void textBox_MinPressure_TextChanged(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;

            if (textBox_MinPressure.Text != string.Empty)
            {
                if ((!float.TryParse(textBox_MinPressure.Text, out LOS_pressure) || Convert.ToDouble(textBox_MinPressure.Text) < 0)
                    & (!string.IsNullOrEmpty(textBox_MinPressure.Text)))
                {
                    textBox_MinPressure.Text = string.Empty;
                    MessageBox.Show("Please enter a valid minimum pressure\n" +
                    "(number greater than or equal to zero)", "Error");
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// The same per-keystroke check as the minimum pressure, applied to the maximum
        /// concentration and allowing zero.
        /// </summary>
        private void textBox_MaxContam_TextChanged(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;

            if (textBox_MaxContam.Text != string.Empty)
            {

                if ((!float.TryParse(textBox_MaxContam.Text, out LOS_contam) || Convert.ToDouble(textBox_MaxContam.Text) < 0)
                    & (!string.IsNullOrEmpty(textBox_MaxContam.Text)))
                {
                    textBox_MaxContam.Text = string.Empty;
                    MessageBox.Show("Please enter a valid maximum contaminat concentration\n" +
                    "(number greater than or equal to zero)", "Error");
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Per-keystroke check accepting positive integers only; a typed 0 or a leading minus
        /// clears the box.
        /// </summary>
        private void textBox_NumRandom_TextChanged(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;

            if (textBox_NumRandom.Text != string.Empty)
            {
                // Parsed straight into NumRandom. Initialise reads the box again for a sampled
                // analysis.
                if (!int.TryParse(textBox_NumRandom.Text, out NumRandom) || (Convert.ToInt32(textBox_NumRandom.Text.Trim()) <= 0))
                {
                    textBox_NumRandom.Text = string.Empty;
                    MessageBox.Show("Please enter a valid number of random samples\n" +
                    "(a positive integer)", "Error");
                }
            }
        }

        /// <summary>
        /// Switching to the automatic seed only disables Run; the seed box is closed by the user
        /// seed handler, which fires when that button loses the check.
        /// </summary>
        private void radioButton_SeedAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;
        }

        /// <summary>
        /// Per-keystroke positive-integer check on the typed seed; TryParse writes Seed even when
        /// the text is refused, and Initialise sets Seed again.
        /// </summary>
        private void textBox_Seed_TextChanged(object sender, EventArgs e)
        {
            // Clear values if changed
            button_Run.Enabled = false;

            if (textBox_Seed.Text != string.Empty)
            {

                if (!int.TryParse(textBox_Seed.Text, out Seed) || (Convert.ToInt32(textBox_Seed.Text.Trim()) <= 0))
                {
                    textBox_Seed.Text = string.Empty;
                    MessageBox.Show("Please enter a valid random seed\n" +
                    "(a positive integer) or select 'automatic'", "Error");
                }
            }
        }

        /// <summary>
        /// The seed box opens only when user seed is checked and a sampled analysis is selected at
        /// that moment; changing the analysis type afterwards does not run this test again.
        /// </summary>
        private void radioButton_SeedUser_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SeedUser.Checked & (radio_FullGRA.Checked | radio_PartialGRA.Checked))
            {
                textBox_Seed.Enabled = true;
            }
            else { textBox_Seed.Enabled = false; }

            // Clear values if changed
            button_Run.Enabled = false;
        }

        /// <summary>
        /// A form shown with ShowDialog is not disposed when it closes, so Dispose is called once
        /// the dialog returns.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_About AboutDialog = new Form_About();
            AboutDialog.ShowDialog();
            AboutDialog.Dispose();
        }

        /// <summary>
        /// Passes the fixed methodology link to Process.Start.
        /// </summary>
        private void globalResilienceAnalysisMethodologyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://doi.org/10.1016/j.watres.2016.10.011");
        }

        /// <summary>
        /// Lists every expected output file missing from the given folder in one message; it
        /// changes nothing and returns nothing. The parameter hides the static field of the same
        /// name, so any folder passed in is checked. A common set is checked for every run, and a
        /// further set only when AnalysisType.txt holds 2, the full analysis.
        /// </summary>
        private void CheckFiles(string Address_results)
        {
            // Check that all required outputs are available
            int numMissingFiles = 0;
            string missingfiles = "The following files are missing from the selected folder:\n";

            // First find the system name and failure mode
            int systemFailMode = 0;
            string nameWDS = "";
            // Besides checking existence, three files are read: NameWDS.txt as text,
            // SystemFailMode.txt and NumRandom.txt as integers.
            if (!File.Exists(Address_results + "\\NameWDS.txt"))
            {
                missingfiles += "\nNameWDS.txt";
                numMissingFiles++;
            }
            else
            {
                nameWDS = File.ReadAllText(Address_results + "\\NameWDS.txt");
            }
            if (File.Exists(Address_results + "\\SystemFailMode.txt"))
            {
                // Int32.Parse accepts only an integer with optional surrounding whitespace, so
                // these files must hold a bare number.
                systemFailMode = Int32.Parse(File.ReadAllText(Address_results + "\\SystemFailMode.txt"));
            }
            else
            {
                missingfiles += "\nSystemFailMode.txt";
                numMissingFiles++;
            }

            
            // Then find the number of random samples
            int numRandom = 0;
            if (File.Exists(Address_results + "\\NumRandom.txt"))
            {
                numRandom = Int32.Parse(File.ReadAllText(Address_results + "\\NumRandom.txt"));
            }
            else
            {
                missingfiles += "\nNumRandom.txt";
                numMissingFiles++;
            }

            // File list - same for all failure modes, and individual failures/full GRA
            if (!File.Exists(Address_results + "\\DemandNodeIDs.txt"))
            {
                missingfiles += "\nDemandNodeIDs.txt";
                numMissingFiles++;
            }
            // Each check appends a newline and the file name to the message and counts it; the
            // count alone decides whether the message is shown.
            if (!File.Exists(Address_results + "\\NodeIDs.txt"))
            {
                missingfiles += "\nNodeIDs.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\NumDemandNodes.txt"))
            {
                missingfiles += "\nNumDemandNodes.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\NumNodes.txt"))
            {
                missingfiles += "\nNumNodes.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\NumPipes.txt"))
            {
                missingfiles += "\nNumPipes.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\NumPumps.txt"))
            {
                missingfiles += "\nNumPumps.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\PipeIDs.txt"))
            {
                missingfiles += "\nPipeIDs.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\PumpIDs.txt"))
            {
                missingfiles += "\nPumpIDs.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\AnalysisType.txt"))
            {
                missingfiles += "\nAnalysisType.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\SimDuration.txt"))
            {
                missingfiles += "\nSimDuration.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\SystemFailStart.txt"))
            {
                missingfiles += "\nSystemFailStart.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\SystemFailDur.txt"))
            {
                missingfiles += "\nSystemFailDur.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\DemIncrease.txt"))
            {
                missingfiles += "\nDemIncrease.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\ContamRate.txt"))
            {
                missingfiles += "\nContamRate.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\LimPressure.txt"))
            {
                missingfiles += "\nLimPressure.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\LimContam.txt"))
            {
                missingfiles += "\nLimContam.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\AffectedVolP.txt"))
            {
                missingfiles += "\nAffectedVolP.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\AffectedVolQ.txt"))
            {
                missingfiles += "\nAffectedVolQ.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\AffectedVolS.txt"))
            {
                missingfiles += "\nAffectedVolS.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\FailedSims.txt"))
            {
                missingfiles += "\nFailedSims.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\FailureDur_pressure.txt"))
            {
                missingfiles += "\nFailureDur_pressure.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\FailureDur_quality.txt"))
            {
                missingfiles += "\nFailureDur_quality.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\FailureStatus_contamnodes.txt"))
            {
                missingfiles += "\nFailureStatus_contamnodes.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\FailureStatus_demandnodes.txt"))
            {
                missingfiles += "\nFailureStatus_demandnodes.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\FailureStatus_pipes.txt"))
            {
                missingfiles += "\nFailureStatus_pipes.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\FailureStatus_pumps.txt"))
            {
                missingfiles += "\nFailureStatus_pumps.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\FailureStatus_RunsSaved.txt"))
            {
                missingfiles += "\nFailureStatus_RunsSaved.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\PFailPeriodDemand.txt"))
            {
                missingfiles += "\nPFailPeriodDemand.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\QFailPeriodDemand.txt"))
            {
                missingfiles += "\nQFailPeriodDemand.txt";
                numMissingFiles++;
            }
            if (!File.Exists(Address_results + "\\StressMags.txt"))
            {
                missingfiles += "\nStressMags.txt";
                numMissingFiles++;
            }

            // Files required for full GRA only
                if (File.Exists(Address_results + "\\AnalysisType.txt"))
                {
                    // AnalysisType.txt is checked above only for existence and read here as an
                    // integer; when it is missing it has already been listed and the full-analysis
                    // checks are skipped.
                    int analysisType = Int32.Parse(File.ReadAllText(Address_results + "\\AnalysisType.txt"));
                    // Full GRA
                    if (analysisType == 2)
                    {
                        // Seed.txt and the three response curve files are needed only for the full
                        // analysis, as are the eighteen Statuses files below: one for each of P, Q
                        // and S combined with DurMax, DurMin, Mag1Max, Mag1Min, Mag2Max and
                        // Mag2Min.
                        if (!File.Exists(Address_results + "\\Seed.txt"))
                        {
                            missingfiles += "\nSeed.txt";
                            numMissingFiles++;
                        }

                        if (!File.Exists(Address_results + "\\RESPONSECURVEDATA_Supply.txt"))
                        {
                            missingfiles += "\nRESPONSECURVEDATA_Supply.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\RESPONSECURVEDATA_Pressure.txt"))
                        {
                            missingfiles += "\nRESPONSECURVEDATA_Pressure.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\RESPONSECURVEDATA_Contamination.txt"))
                        {
                            missingfiles += "\nRESPONSECURVEDATA_Contamination.txt";
                            numMissingFiles++;
                        }

                        if (!File.Exists(Address_results + "\\Statuses_P_DurMax.txt"))
                        {
                            missingfiles += "\nStatuses_P_DurMax.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_P_DurMin.txt"))
                        {
                            missingfiles += "\nStatuses_P_DurMin.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_P_Mag1Max.txt"))
                        {
                            missingfiles += "\nStatuses_P_Mag1Max.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_P_Mag1Min.txt"))
                        {
                            missingfiles += "\nStatuses_P_Mag1Min.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_P_Mag2Max.txt"))
                        {
                            missingfiles += "\nStatuses_P_Mag2Max.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_P_Mag2Min.txt"))
                        {
                            missingfiles += "\nStatuses_P_Mag2Min.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_Q_DurMax.txt"))
                        {
                            missingfiles += "\nStatuses_Q_DurMax.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_Q_DurMin.txt"))
                        {
                            missingfiles += "\nStatuses_Q_DurMin.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_Q_Mag1Max.txt"))
                        {
                            missingfiles += "\nStatuses_Q_Mag1Max.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_Q_Mag1Min.txt"))
                        {
                            missingfiles += "\nStatuses_Q_Mag1Min.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_Q_Mag2Max.txt"))
                        {
                            missingfiles += "\nStatuses_Q_Mag2Max.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_Q_Mag2Min.txt"))
                        {
                            missingfiles += "\nStatuses_Q_Mag2Min.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_S_DurMax.txt"))
                        {
                            missingfiles += "\nStatuses_S_DurMax.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_S_DurMin.txt"))
                        {
                            missingfiles += "\nStatuses_S_DurMin.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_S_Mag1Max.txt"))
                        {
                            missingfiles += "\nStatuses_S_Mag1Max.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_S_Mag1Min.txt"))
                        {
                            missingfiles += "\nStatuses_S_Mag1Min.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_S_Mag2Max.txt"))
                        {
                            missingfiles += "\nStatuses_S_Mag2Max.txt";
                            numMissingFiles++;
                        }
                        if (!File.Exists(Address_results + "\\Statuses_S_Mag2Min.txt"))
                        {
                            missingfiles += "\nStatuses_S_Mag2Min.txt";
                            numMissingFiles++;
                        }
                    }
                 }

                // Report any missing files
                if (numMissingFiles > 0)
                {
                // Shown only when something is missing; the caller cannot see the outcome, since
                // nothing is returned.
                MessageBox.Show(missingfiles + "\n\nPlease select a different folder or run a new analysis.", "Error");
                }
            
        }

        /// <summary>
        /// components holds the tool tip created with it in InitializeComponent, so disposing it
        /// releases that; the base call then disposes the form and its controls.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_New));
            this.tab_Inputs = new System.Windows.Forms.TabControl();
            this.tabPage_Settings = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_SaveLocation = new System.Windows.Forms.TextBox();
            this.textBox_InpLocation = new System.Windows.Forms.TextBox();
            this.label_Input = new System.Windows.Forms.Label();
            this.label_location = new System.Windows.Forms.Label();
            this.label_SimDur = new System.Windows.Forms.Label();
            this.label_RunName = new System.Windows.Forms.Label();
            this.label_AnalysisType = new System.Windows.Forms.Label();
            this.panel_AnalysisType = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_AnalysisTypes = new System.Windows.Forms.TableLayoutPanel();
            this.radio_IndividualFailures = new System.Windows.Forms.RadioButton();
            this.radio_FullGRA = new System.Windows.Forms.RadioButton();
            this.radio_PartialGRA = new System.Windows.Forms.RadioButton();
            this.textBox_dur = new System.Windows.Forms.TextBox();
            this.textBox_RunName = new System.Windows.Forms.TextBox();
            this.button_browse_inp = new System.Windows.Forms.Button();
            this.button_browse_results = new System.Windows.Forms.Button();
            this.pictureBox_inp = new System.Windows.Forms.PictureBox();
            this.pictureBox_results = new System.Windows.Forms.PictureBox();
            this.pictureBox_RunName = new System.Windows.Forms.PictureBox();
            this.pictureBox_AnalysisType = new System.Windows.Forms.PictureBox();
            this.pictureBox_SimDur = new System.Windows.Forms.PictureBox();
            this.tabPage_FailureMode = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Contam = new System.Windows.Forms.TextBox();
            this.textBox_DemIncrease = new System.Windows.Forms.TextBox();
            this.textBox_FailDur = new System.Windows.Forms.TextBox();
            this.label_ContamRate = new System.Windows.Forms.Label();
            this.label_FailureMode = new System.Windows.Forms.Label();
            this.label_FailureStartTime = new System.Windows.Forms.Label();
            this.label_FailureDur = new System.Windows.Forms.Label();
            this.label_DemIncrease = new System.Windows.Forms.Label();
            this.panel_FailureMode = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_FailModes = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_Pipe = new System.Windows.Forms.RadioButton();
            this.radioButton_Contam = new System.Windows.Forms.RadioButton();
            this.radioButton_Pump = new System.Windows.Forms.RadioButton();
            this.radioButton_Demand = new System.Windows.Forms.RadioButton();
            this.textBox_FailStartTime = new System.Windows.Forms.TextBox();
            this.pictureBox_FailureMode = new System.Windows.Forms.PictureBox();
            this.pictureBox_FailStartTime = new System.Windows.Forms.PictureBox();
            this.pictureBox_FailureDur = new System.Windows.Forms.PictureBox();
            this.pictureBox_DemIncrease = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label_MaxMag = new System.Windows.Forms.Label();
            this.textBox_MaxMag = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage_LOS = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label_MinPressure = new System.Windows.Forms.Label();
            this.label_MaxContam = new System.Windows.Forms.Label();
            this.textBox_MinPressure = new System.Windows.Forms.TextBox();
            this.textBox_MaxContam = new System.Windows.Forms.TextBox();
            this.pictureBox_MinPressure = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tabPage_Sampling = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label_NumRandom = new System.Windows.Forms.Label();
            this.label_RandomSeed = new System.Windows.Forms.Label();
            this.textBox_NumRandom = new System.Windows.Forms.TextBox();
            this.panel_RandomSeed = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_SeedAuto = new System.Windows.Forms.RadioButton();
            this.textBox_Seed = new System.Windows.Forms.TextBox();
            this.radioButton_SeedUser = new System.Windows.Forms.RadioButton();
            this.pictureBox_Samples = new System.Windows.Forms.PictureBox();
            this.pictureBox_Seed = new System.Windows.Forms.PictureBox();
            this.button_Initialise = new System.Windows.Forms.Button();
            this.button_Run = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.globalResilienceAnalysisMethodologyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_Inputs.SuspendLayout();
            this.tabPage_Settings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel_AnalysisType.SuspendLayout();
            this.tableLayoutPanel_AnalysisTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_inp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_results)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RunName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AnalysisType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SimDur)).BeginInit();
            this.tabPage_FailureMode.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel_FailureMode.SuspendLayout();
            this.tableLayoutPanel_FailModes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FailureMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FailStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FailureDur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DemIncrease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage_LOS.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MinPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tabPage_Sampling.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel_RandomSeed.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Samples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Seed)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Inputs
            // 
            this.tab_Inputs.Controls.Add(this.tabPage_Settings);
            this.tab_Inputs.Controls.Add(this.tabPage_FailureMode);
            this.tab_Inputs.Controls.Add(this.tabPage_LOS);
            this.tab_Inputs.Controls.Add(this.tabPage_Sampling);
            this.tab_Inputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Inputs.Location = new System.Drawing.Point(10, 10);
            this.tab_Inputs.Margin = new System.Windows.Forms.Padding(10);
            this.tab_Inputs.Name = "tab_Inputs";
            this.tab_Inputs.SelectedIndex = 0;
            this.tab_Inputs.Size = new System.Drawing.Size(659, 422);
            this.tab_Inputs.TabIndex = 23;
            // 
            // tabPage_Settings
            // 
            this.tabPage_Settings.AutoScroll = true;
            this.tabPage_Settings.Controls.Add(this.tableLayoutPanel1);
            this.tabPage_Settings.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Settings.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_Settings.Name = "tabPage_Settings";
            this.tabPage_Settings.Padding = new System.Windows.Forms.Padding(20);
            this.tabPage_Settings.Size = new System.Drawing.Size(651, 393);
            this.tabPage_Settings.TabIndex = 0;
            this.tabPage_Settings.Text = "Settings";
            this.tabPage_Settings.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Controls.Add(this.textBox_SaveLocation, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_InpLocation, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Input, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_location, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_SimDur, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_RunName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_AnalysisType, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel_AnalysisType, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox_dur, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox_RunName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.button_browse_inp, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_browse_results, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox_inp, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox_results, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox_RunName, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox_SimDur, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox_AnalysisType, 3, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 20);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(611, 286);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // textBox_SaveLocation
            // 
            this.textBox_SaveLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_SaveLocation.Location = new System.Drawing.Point(192, 49);
            this.textBox_SaveLocation.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.textBox_SaveLocation.MinimumSize = new System.Drawing.Size(150, 23);
            this.textBox_SaveLocation.Name = "textBox_SaveLocation";
            this.textBox_SaveLocation.Size = new System.Drawing.Size(250, 23);
            this.textBox_SaveLocation.TabIndex = 3;
            this.textBox_SaveLocation.TextChanged += new System.EventHandler(this.textBox_SaveLocation_TextChanged);
            this.textBox_SaveLocation.Leave += new System.EventHandler(this.textBox_SaveLocation_Leave);
            // 
            // textBox_InpLocation
            // 
            this.textBox_InpLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_InpLocation.Location = new System.Drawing.Point(192, 3);
            this.textBox_InpLocation.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.textBox_InpLocation.MinimumSize = new System.Drawing.Size(150, 23);
            this.textBox_InpLocation.Name = "textBox_InpLocation";
            this.textBox_InpLocation.Size = new System.Drawing.Size(250, 23);
            this.textBox_InpLocation.TabIndex = 1;
            this.textBox_InpLocation.TextChanged += new System.EventHandler(this.textBox_InpLocation_TextChanged);
            // 
            // label_Input
            // 
            this.label_Input.AutoSize = true;
            this.label_Input.Location = new System.Drawing.Point(3, 0);
            this.label_Input.Name = "label_Input";
            this.label_Input.Size = new System.Drawing.Size(115, 17);
            this.label_Input.TabIndex = 0;
            this.label_Input.Text = "System input file:";
            // 
            // label_location
            // 
            this.label_location.AutoSize = true;
            this.label_location.Location = new System.Drawing.Point(3, 46);
            this.label_location.Name = "label_location";
            this.label_location.Size = new System.Drawing.Size(112, 17);
            this.label_location.TabIndex = 1;
            this.label_location.Text = "Results location:";
            // 
            // label_SimDur
            // 
            this.label_SimDur.AutoSize = true;
            this.label_SimDur.Location = new System.Drawing.Point(3, 240);
            this.label_SimDur.Name = "label_SimDur";
            this.label_SimDur.Size = new System.Drawing.Size(183, 17);
            this.label_SimDur.TabIndex = 4;
            this.label_SimDur.Text = "Simulation duration (hours):";
            // 
            // label_RunName
            // 
            this.label_RunName.AutoSize = true;
            this.label_RunName.Location = new System.Drawing.Point(3, 92);
            this.label_RunName.Name = "label_RunName";
            this.label_RunName.Size = new System.Drawing.Size(77, 17);
            this.label_RunName.TabIndex = 2;
            this.label_RunName.Text = "Run name:";
            // 
            // label_AnalysisType
            // 
            this.label_AnalysisType.AutoSize = true;
            this.label_AnalysisType.Location = new System.Drawing.Point(3, 138);
            this.label_AnalysisType.Name = "label_AnalysisType";
            this.label_AnalysisType.Size = new System.Drawing.Size(95, 17);
            this.label_AnalysisType.TabIndex = 3;
            this.label_AnalysisType.Text = "Analysis type:";
            // 
            // panel_AnalysisType
            // 
            this.panel_AnalysisType.AutoSize = true;
            this.panel_AnalysisType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_AnalysisType.Controls.Add(this.tableLayoutPanel_AnalysisTypes);
            this.panel_AnalysisType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AnalysisType.Location = new System.Drawing.Point(192, 141);
            this.panel_AnalysisType.Name = "panel_AnalysisType";
            this.panel_AnalysisType.Size = new System.Drawing.Size(250, 96);
            this.panel_AnalysisType.TabIndex = 6;
            // 
            // tableLayoutPanel_AnalysisTypes
            // 
            this.tableLayoutPanel_AnalysisTypes.AutoSize = true;
            this.tableLayoutPanel_AnalysisTypes.ColumnCount = 1;
            this.tableLayoutPanel_AnalysisTypes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_AnalysisTypes.Controls.Add(this.radio_IndividualFailures, 0, 0);
            this.tableLayoutPanel_AnalysisTypes.Controls.Add(this.radio_FullGRA, 0, 2);
            this.tableLayoutPanel_AnalysisTypes.Controls.Add(this.radio_PartialGRA, 0, 1);
            this.tableLayoutPanel_AnalysisTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_AnalysisTypes.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_AnalysisTypes.Name = "tableLayoutPanel_AnalysisTypes";
            this.tableLayoutPanel_AnalysisTypes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.tableLayoutPanel_AnalysisTypes.RowCount = 3;
            this.tableLayoutPanel_AnalysisTypes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_AnalysisTypes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_AnalysisTypes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_AnalysisTypes.Size = new System.Drawing.Size(250, 96);
            this.tableLayoutPanel_AnalysisTypes.TabIndex = 2;
            // 
            // radio_IndividualFailures
            // 
            this.radio_IndividualFailures.AutoSize = true;
            this.radio_IndividualFailures.Checked = true;
            this.radio_IndividualFailures.Location = new System.Drawing.Point(3, 3);
            this.radio_IndividualFailures.Name = "radio_IndividualFailures";
            this.radio_IndividualFailures.Size = new System.Drawing.Size(165, 21);
            this.radio_IndividualFailures.TabIndex = 6;
            this.radio_IndividualFailures.TabStop = true;
            this.radio_IndividualFailures.Text = "Individual failures only";
            this.radio_IndividualFailures.UseVisualStyleBackColor = true;
            this.radio_IndividualFailures.CheckedChanged += new System.EventHandler(this.radio_IndividualFailures_CheckedChanged);
            // 
            // radio_FullGRA
            // 
            this.radio_FullGRA.AutoSize = true;
            this.radio_FullGRA.Location = new System.Drawing.Point(3, 57);
            this.radio_FullGRA.Name = "radio_FullGRA";
            this.radio_FullGRA.Size = new System.Drawing.Size(209, 21);
            this.radio_FullGRA.TabIndex = 8;
            this.radio_FullGRA.Text = "Full global resilience analysis";
            this.radio_FullGRA.UseVisualStyleBackColor = true;
            this.radio_FullGRA.CheckedChanged += new System.EventHandler(this.radio_FullGRA_CheckedChanged);
            // 
            // radio_PartialGRA
            // 
            this.radio_PartialGRA.AutoSize = true;
            this.radio_PartialGRA.Location = new System.Drawing.Point(3, 30);
            this.radio_PartialGRA.Name = "radio_PartialGRA";
            this.radio_PartialGRA.Size = new System.Drawing.Size(227, 21);
            this.radio_PartialGRA.TabIndex = 7;
            this.radio_PartialGRA.TabStop = true;
            this.radio_PartialGRA.Text = "Partial global resilience analysis";
            this.radio_PartialGRA.UseVisualStyleBackColor = true;
            this.radio_PartialGRA.CheckedChanged += new System.EventHandler(this.radio_PartialGRA_CheckedChanged);
            // 
            // textBox_dur
            // 
            this.textBox_dur.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_dur.Location = new System.Drawing.Point(192, 243);
            this.textBox_dur.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.textBox_dur.MinimumSize = new System.Drawing.Size(150, 23);
            this.textBox_dur.Name = "textBox_dur";
            this.textBox_dur.Size = new System.Drawing.Size(250, 23);
            this.textBox_dur.TabIndex = 9;
            this.textBox_dur.TextChanged += new System.EventHandler(this.textBox_dur_TextChanged);
            this.textBox_dur.Leave += new System.EventHandler(this.textBox_dur_Leave);
            // 
            // textBox_RunName
            // 
            this.textBox_RunName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_RunName.Location = new System.Drawing.Point(192, 95);
            this.textBox_RunName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.textBox_RunName.MinimumSize = new System.Drawing.Size(150, 23);
            this.textBox_RunName.Name = "textBox_RunName";
            this.textBox_RunName.Size = new System.Drawing.Size(250, 23);
            this.textBox_RunName.TabIndex = 5;
            this.textBox_RunName.TextChanged += new System.EventHandler(this.textBox_RunName_TextChanged);
            this.textBox_RunName.Leave += new System.EventHandler(this.textBox_RunName_Leave);
            // 
            // button_browse_inp
            // 
            this.button_browse_inp.Location = new System.Drawing.Point(448, 3);
            this.button_browse_inp.Name = "button_browse_inp";
            this.button_browse_inp.Size = new System.Drawing.Size(75, 26);
            this.button_browse_inp.TabIndex = 2;
            this.button_browse_inp.Text = "Browse";
            this.button_browse_inp.UseVisualStyleBackColor = true;
            this.button_browse_inp.Click += new System.EventHandler(this.button_browse_inp_Click);
            // 
            // button_browse_results
            // 
            this.button_browse_results.Location = new System.Drawing.Point(448, 49);
            this.button_browse_results.Name = "button_browse_results";
            this.button_browse_results.Size = new System.Drawing.Size(75, 26);
            this.button_browse_results.TabIndex = 4;
            this.button_browse_results.Text = "Browse";
            this.button_browse_results.UseVisualStyleBackColor = true;
            this.button_browse_results.Click += new System.EventHandler(this.button_browse_results_Click);
            // 
            // pictureBox_inp
            // 
            this.pictureBox_inp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_inp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_inp.Image")));
            this.pictureBox_inp.Location = new System.Drawing.Point(578, 3);
            this.pictureBox_inp.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_inp.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_inp.Name = "pictureBox_inp";
            this.pictureBox_inp.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_inp.TabIndex = 14;
            this.pictureBox_inp.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_inp, "Select water distribution system \r\nEpanet .inp file. This must contain \r\ndemand da" +
        "ta.");
            // 
            // pictureBox_results
            // 
            this.pictureBox_results.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_results.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_results.Image")));
            this.pictureBox_results.Location = new System.Drawing.Point(578, 49);
            this.pictureBox_results.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_results.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_results.Name = "pictureBox_results";
            this.pictureBox_results.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_results.TabIndex = 15;
            this.pictureBox_results.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_results, "Select folder to save analysis results in.\r\nThis must be a folder that the progr" +
        "amme\r\nhas permission to write to.");
            // 
            // pictureBox_RunName
            // 
            this.pictureBox_RunName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_RunName.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_RunName.Image")));
            this.pictureBox_RunName.Location = new System.Drawing.Point(578, 95);
            this.pictureBox_RunName.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_RunName.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_RunName.Name = "pictureBox_RunName";
            this.pictureBox_RunName.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_RunName.TabIndex = 16;
            this.pictureBox_RunName.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_RunName, "Specify unique name for analysis\r\n(must be valid for use as a folder \r\nname).");
            // 
            // pictureBox_AnalysisType
            // 
            this.pictureBox_AnalysisType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_AnalysisType.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_AnalysisType.Image")));
            this.pictureBox_AnalysisType.Location = new System.Drawing.Point(578, 141);
            this.pictureBox_AnalysisType.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_AnalysisType.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_AnalysisType.Name = "pictureBox_AnalysisType";
            this.pictureBox_AnalysisType.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_AnalysisType.TabIndex = 17;
            this.pictureBox_AnalysisType.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_AnalysisType, "Select analysis type");
            // 
            // pictureBox_SimDur
            // 
            this.pictureBox_SimDur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_SimDur.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_SimDur.Image")));
            this.pictureBox_SimDur.Location = new System.Drawing.Point(578, 243);
            this.pictureBox_SimDur.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_SimDur.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_SimDur.Name = "pictureBox_SimDur";
            this.pictureBox_SimDur.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_SimDur.TabIndex = 18;
            this.pictureBox_SimDur.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_SimDur, "Specify simulation duration");
            // 
            // tabPage_FailureMode
            // 
            this.tabPage_FailureMode.AutoScroll = true;
            this.tabPage_FailureMode.Controls.Add(this.tableLayoutPanel2);
            this.tabPage_FailureMode.Location = new System.Drawing.Point(4, 25);
            this.tabPage_FailureMode.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_FailureMode.Name = "tabPage_FailureMode";
            this.tabPage_FailureMode.Padding = new System.Windows.Forms.Padding(20);
            this.tabPage_FailureMode.Size = new System.Drawing.Size(651, 393);
            this.tabPage_FailureMode.TabIndex = 1;
            this.tabPage_FailureMode.Text = "Failure Mode";
            this.tabPage_FailureMode.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.Controls.Add(this.textBox_Contam, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.textBox_DemIncrease, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.textBox_FailDur, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label_ContamRate, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label_FailureMode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_FailureStartTime, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label_FailureDur, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label_DemIncrease, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.panel_FailureMode, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBox_FailStartTime, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_FailureMode, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_FailStartTime, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_FailureDur, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_DemIncrease, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox5, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.label_MaxMag, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBox_MaxMag, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(20, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(611, 353);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // textBox_Contam
            // 
            this.textBox_Contam.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_Contam.Enabled = false;
            this.textBox_Contam.Location = new System.Drawing.Point(294, 310);
            this.textBox_Contam.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.textBox_Contam.Name = "textBox_Contam";
            this.textBox_Contam.Size = new System.Drawing.Size(169, 23);
            this.textBox_Contam.TabIndex = 19;
            this.textBox_Contam.Leave += new System.EventHandler(this.textBox_Contam_Leave);
            // 
            // textBox_DemIncrease
            // 
            this.textBox_DemIncrease.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_DemIncrease.Enabled = false;
            this.textBox_DemIncrease.Location = new System.Drawing.Point(294, 264);
            this.textBox_DemIncrease.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.textBox_DemIncrease.Name = "textBox_DemIncrease";
            this.textBox_DemIncrease.Size = new System.Drawing.Size(169, 23);
            this.textBox_DemIncrease.TabIndex = 18;
            this.textBox_DemIncrease.Leave += new System.EventHandler(this.textBox_DemIncrease_Leave);
            // 
            // textBox_FailDur
            // 
            this.textBox_FailDur.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_FailDur.Location = new System.Drawing.Point(294, 218);
            this.textBox_FailDur.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.textBox_FailDur.Name = "textBox_FailDur";
            this.textBox_FailDur.Size = new System.Drawing.Size(169, 23);
            this.textBox_FailDur.TabIndex = 17;
            this.textBox_FailDur.Leave += new System.EventHandler(this.textBox_FailDur_Leave);
            // 
            // label_ContamRate
            // 
            this.label_ContamRate.AutoSize = true;
            this.label_ContamRate.Location = new System.Drawing.Point(3, 307);
            this.label_ContamRate.Name = "label_ContamRate";
            this.label_ContamRate.Size = new System.Drawing.Size(285, 17);
            this.label_ContamRate.TabIndex = 5;
            this.label_ContamRate.Text = "Contaminant mass booster flow rate (g/min):";
            // 
            // label_FailureMode
            // 
            this.label_FailureMode.AutoSize = true;
            this.label_FailureMode.Location = new System.Drawing.Point(3, 0);
            this.label_FailureMode.Name = "label_FailureMode";
            this.label_FailureMode.Size = new System.Drawing.Size(140, 17);
            this.label_FailureMode.TabIndex = 1;
            this.label_FailureMode.Text = "System failure mode:";
            // 
            // label_FailureStartTime
            // 
            this.label_FailureStartTime.AutoSize = true;
            this.label_FailureStartTime.Location = new System.Drawing.Point(3, 169);
            this.label_FailureStartTime.Name = "label_FailureStartTime";
            this.label_FailureStartTime.Size = new System.Drawing.Size(167, 17);
            this.label_FailureStartTime.TabIndex = 2;
            this.label_FailureStartTime.Text = "Failure start time (hours):";
            // 
            // label_FailureDur
            // 
            this.label_FailureDur.AutoSize = true;
            this.label_FailureDur.Location = new System.Drawing.Point(3, 215);
            this.label_FailureDur.Name = "label_FailureDur";
            this.label_FailureDur.Size = new System.Drawing.Size(161, 17);
            this.label_FailureDur.TabIndex = 3;
            this.label_FailureDur.Text = "Failure duration (hours):";
            // 
            // label_DemIncrease
            // 
            this.label_DemIncrease.AutoSize = true;
            this.label_DemIncrease.Location = new System.Drawing.Point(3, 261);
            this.label_DemIncrease.Name = "label_DemIncrease";
            this.label_DemIncrease.Size = new System.Drawing.Size(149, 17);
            this.label_DemIncrease.TabIndex = 4;
            this.label_DemIncrease.Text = "Demand increase (%):";
            // 
            // panel_FailureMode
            // 
            this.panel_FailureMode.AutoSize = true;
            this.panel_FailureMode.Controls.Add(this.tableLayoutPanel_FailModes);
            this.panel_FailureMode.Location = new System.Drawing.Point(294, 3);
            this.panel_FailureMode.Name = "panel_FailureMode";
            this.panel_FailureMode.Size = new System.Drawing.Size(169, 123);
            this.panel_FailureMode.TabIndex = 8;
            // 
            // tableLayoutPanel_FailModes
            // 
            this.tableLayoutPanel_FailModes.AutoSize = true;
            this.tableLayoutPanel_FailModes.ColumnCount = 1;
            this.tableLayoutPanel_FailModes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_FailModes.Controls.Add(this.radioButton_Pipe, 0, 0);
            this.tableLayoutPanel_FailModes.Controls.Add(this.radioButton_Contam, 0, 3);
            this.tableLayoutPanel_FailModes.Controls.Add(this.radioButton_Pump, 0, 1);
            this.tableLayoutPanel_FailModes.Controls.Add(this.radioButton_Demand, 0, 2);
            this.tableLayoutPanel_FailModes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_FailModes.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_FailModes.Name = "tableLayoutPanel_FailModes";
            this.tableLayoutPanel_FailModes.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.tableLayoutPanel_FailModes.RowCount = 4;
            this.tableLayoutPanel_FailModes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_FailModes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_FailModes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_FailModes.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_FailModes.Size = new System.Drawing.Size(169, 123);
            this.tableLayoutPanel_FailModes.TabIndex = 10;
            // 
            // radioButton_Pipe
            // 
            this.radioButton_Pipe.AutoSize = true;
            this.radioButton_Pipe.Checked = true;
            this.radioButton_Pipe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton_Pipe.Location = new System.Drawing.Point(3, 3);
            this.radioButton_Pipe.Name = "radioButton_Pipe";
            this.radioButton_Pipe.Size = new System.Drawing.Size(163, 21);
            this.radioButton_Pipe.TabIndex = 11;
            this.radioButton_Pipe.TabStop = true;
            this.radioButton_Pipe.Text = "Pipe failure";
            this.radioButton_Pipe.UseVisualStyleBackColor = true;
            this.radioButton_Pipe.CheckedChanged += new System.EventHandler(this.radioButton_Pipe_CheckedChanged);
            // 
            // radioButton_Contam
            // 
            this.radioButton_Contam.AutoSize = true;
            this.radioButton_Contam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton_Contam.Location = new System.Drawing.Point(3, 84);
            this.radioButton_Contam.Name = "radioButton_Contam";
            this.radioButton_Contam.Size = new System.Drawing.Size(163, 21);
            this.radioButton_Contam.TabIndex = 14;
            this.radioButton_Contam.Text = "Contaminant intrusion";
            this.radioButton_Contam.UseVisualStyleBackColor = true;
            this.radioButton_Contam.CheckedChanged += new System.EventHandler(this.radioButton_Contam_CheckedChanged);
            // 
            // radioButton_Pump
            // 
            this.radioButton_Pump.AutoSize = true;
            this.radioButton_Pump.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton_Pump.Location = new System.Drawing.Point(3, 30);
            this.radioButton_Pump.Name = "radioButton_Pump";
            this.radioButton_Pump.Size = new System.Drawing.Size(163, 21);
            this.radioButton_Pump.TabIndex = 12;
            this.radioButton_Pump.Text = "Pump failure";
            this.radioButton_Pump.UseVisualStyleBackColor = true;
            this.radioButton_Pump.CheckedChanged += new System.EventHandler(this.radioButton_Pump_CheckedChanged);
            // 
            // radioButton_Demand
            // 
            this.radioButton_Demand.AutoSize = true;
            this.radioButton_Demand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton_Demand.Location = new System.Drawing.Point(3, 57);
            this.radioButton_Demand.Name = "radioButton_Demand";
            this.radioButton_Demand.Size = new System.Drawing.Size(163, 21);
            this.radioButton_Demand.TabIndex = 13;
            this.radioButton_Demand.Text = "Demand increase";
            this.radioButton_Demand.UseVisualStyleBackColor = true;
            this.radioButton_Demand.CheckedChanged += new System.EventHandler(this.radioButton_Demand_CheckedChanged);
            // 
            // textBox_FailStartTime
            // 
            this.textBox_FailStartTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_FailStartTime.Location = new System.Drawing.Point(294, 172);
            this.textBox_FailStartTime.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.textBox_FailStartTime.Name = "textBox_FailStartTime";
            this.textBox_FailStartTime.Size = new System.Drawing.Size(169, 23);
            this.textBox_FailStartTime.TabIndex = 16;
            this.textBox_FailStartTime.Leave += new System.EventHandler(this.textBox_FailStartTime_Leave);
            // 
            // pictureBox_FailureMode
            // 
            this.pictureBox_FailureMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_FailureMode.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_FailureMode.Image")));
            this.pictureBox_FailureMode.Location = new System.Drawing.Point(578, 3);
            this.pictureBox_FailureMode.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_FailureMode.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_FailureMode.Name = "pictureBox_FailureMode";
            this.pictureBox_FailureMode.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_FailureMode.TabIndex = 13;
            this.pictureBox_FailureMode.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_FailureMode, resources.GetString("pictureBox_FailureMode.ToolTip"));
            // 
            // pictureBox_FailStartTime
            // 
            this.pictureBox_FailStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_FailStartTime.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_FailStartTime.Image")));
            this.pictureBox_FailStartTime.Location = new System.Drawing.Point(578, 172);
            this.pictureBox_FailStartTime.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_FailStartTime.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_FailStartTime.Name = "pictureBox_FailStartTime";
            this.pictureBox_FailStartTime.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_FailStartTime.TabIndex = 14;
            this.pictureBox_FailStartTime.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_FailStartTime, "Specify system failure start time \r\n(hours from start of simulation).\r\nE.g. time" +
        " at which pipe break(s)\r\noccur.");
            // 
            // pictureBox_FailureDur
            // 
            this.pictureBox_FailureDur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_FailureDur.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_FailureDur.Image")));
            this.pictureBox_FailureDur.Location = new System.Drawing.Point(578, 218);
            this.pictureBox_FailureDur.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_FailureDur.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_FailureDur.Name = "pictureBox_FailureDur";
            this.pictureBox_FailureDur.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_FailureDur.TabIndex = 15;
            this.pictureBox_FailureDur.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_FailureDur, "Specify system failure duration.\r\nE.g. time after which failed pipes \r\nare repai" +
        "red, or demand increases\r\nare removed.");
            // 
            // pictureBox_DemIncrease
            // 
            this.pictureBox_DemIncrease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_DemIncrease.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_DemIncrease.Image")));
            this.pictureBox_DemIncrease.Location = new System.Drawing.Point(578, 264);
            this.pictureBox_DemIncrease.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_DemIncrease.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_DemIncrease.Name = "pictureBox_DemIncrease";
            this.pictureBox_DemIncrease.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_DemIncrease.TabIndex = 16;
            this.pictureBox_DemIncrease.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_DemIncrease, "Specify demand increase with\r\nrespect to base case demand at\r\neach node.");
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(578, 310);
            this.pictureBox5.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox5.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(30, 25);
            this.pictureBox5.TabIndex = 17;
            this.pictureBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox5, "Specify contaminant mass booster flow rate.\r\nOnly applicable if selected system f" +
        "ailure \r\nmode is \'Contaminant intrusion\'.");
            // 
            // label_MaxMag
            // 
            this.label_MaxMag.AutoSize = true;
            this.label_MaxMag.Location = new System.Drawing.Point(3, 129);
            this.label_MaxMag.Name = "label_MaxMag";
            this.label_MaxMag.Size = new System.Drawing.Size(231, 17);
            this.label_MaxMag.TabIndex = 18;
            this.label_MaxMag.Text = "Maximum system failure magnitude:";
            // 
            // textBox_MaxMag
            // 
            this.textBox_MaxMag.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_MaxMag.Enabled = false;
            this.textBox_MaxMag.Location = new System.Drawing.Point(294, 132);
            this.textBox_MaxMag.Name = "textBox_MaxMag";
            this.textBox_MaxMag.Size = new System.Drawing.Size(169, 23);
            this.textBox_MaxMag.TabIndex = 15;
            this.textBox_MaxMag.Leave += new System.EventHandler(this.textBox_MaxMag_Leave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(578, 132);
            this.pictureBox1.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox1.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 25);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // tabPage_LOS
            // 
            this.tabPage_LOS.AutoScroll = true;
            this.tabPage_LOS.Controls.Add(this.tableLayoutPanel3);
            this.tabPage_LOS.Location = new System.Drawing.Point(4, 25);
            this.tabPage_LOS.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_LOS.Name = "tabPage_LOS";
            this.tabPage_LOS.Padding = new System.Windows.Forms.Padding(20);
            this.tabPage_LOS.Size = new System.Drawing.Size(651, 393);
            this.tabPage_LOS.TabIndex = 2;
            this.tabPage_LOS.Text = "Level of Service";
            this.tabPage_LOS.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.Controls.Add(this.label_MinPressure, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_MaxContam, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.textBox_MinPressure, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.textBox_MaxContam, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox_MinPressure, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox7, 2, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(20, 20);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(611, 82);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label_MinPressure
            // 
            this.label_MinPressure.AutoSize = true;
            this.label_MinPressure.Location = new System.Drawing.Point(3, 0);
            this.label_MinPressure.Name = "label_MinPressure";
            this.label_MinPressure.Size = new System.Drawing.Size(214, 17);
            this.label_MinPressure.TabIndex = 0;
            this.label_MinPressure.Text = "Minimum allowable pressure (m):";
            // 
            // label_MaxContam
            // 
            this.label_MaxContam.AutoSize = true;
            this.label_MaxContam.Location = new System.Drawing.Point(3, 41);
            this.label_MaxContam.Name = "label_MaxContam";
            this.label_MaxContam.Size = new System.Drawing.Size(343, 17);
            this.label_MaxContam.TabIndex = 1;
            this.label_MaxContam.Text = "Maximum allowable contaminant concentration (mg/l):";
            // 
            // textBox_MinPressure
            // 
            this.textBox_MinPressure.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_MinPressure.Location = new System.Drawing.Point(352, 3);
            this.textBox_MinPressure.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.textBox_MinPressure.Name = "textBox_MinPressure";
            this.textBox_MinPressure.Size = new System.Drawing.Size(100, 23);
            this.textBox_MinPressure.TabIndex = 21;
            this.textBox_MinPressure.TextChanged += new System.EventHandler(this.textBox_MinPressure_TextChanged);
            // 
            // textBox_MaxContam
            // 
            this.textBox_MaxContam.Enabled = false;
            this.textBox_MaxContam.Location = new System.Drawing.Point(352, 44);
            this.textBox_MaxContam.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.textBox_MaxContam.Name = "textBox_MaxContam";
            this.textBox_MaxContam.Size = new System.Drawing.Size(100, 23);
            this.textBox_MaxContam.TabIndex = 22;
            this.textBox_MaxContam.TextChanged += new System.EventHandler(this.textBox_MaxContam_TextChanged);
            // 
            // pictureBox_MinPressure
            // 
            this.pictureBox_MinPressure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_MinPressure.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_MinPressure.Image")));
            this.pictureBox_MinPressure.Location = new System.Drawing.Point(578, 3);
            this.pictureBox_MinPressure.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_MinPressure.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_MinPressure.Name = "pictureBox_MinPressure";
            this.pictureBox_MinPressure.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_MinPressure.TabIndex = 4;
            this.pictureBox_MinPressure.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_MinPressure, "Specify minimum allowable pressure, \r\ni.e. required level of service.");
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(578, 44);
            this.pictureBox7.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox7.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(30, 25);
            this.pictureBox7.TabIndex = 5;
            this.pictureBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox7, "Specify maximum allowable contaminant\r\nconcentration, i.e. required level of serv" +
        "ice.\r\n(only applicable if selected system failure\r\nmode is \'contaminant intrusio" +
        "n\')");
            // 
            // tabPage_Sampling
            // 
            this.tabPage_Sampling.AutoScroll = true;
            this.tabPage_Sampling.Controls.Add(this.tableLayoutPanel4);
            this.tabPage_Sampling.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Sampling.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage_Sampling.Name = "tabPage_Sampling";
            this.tabPage_Sampling.Padding = new System.Windows.Forms.Padding(20);
            this.tabPage_Sampling.Size = new System.Drawing.Size(651, 393);
            this.tabPage_Sampling.TabIndex = 3;
            this.tabPage_Sampling.Text = "Sampling";
            this.tabPage_Sampling.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoScroll = true;
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.Controls.Add(this.label_NumRandom, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label_RandomSeed, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.textBox_NumRandom, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel_RandomSeed, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.pictureBox_Samples, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.pictureBox_Seed, 2, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 20);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(611, 135);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label_NumRandom
            // 
            this.label_NumRandom.AutoSize = true;
            this.label_NumRandom.Location = new System.Drawing.Point(3, 0);
            this.label_NumRandom.Name = "label_NumRandom";
            this.label_NumRandom.Size = new System.Drawing.Size(186, 17);
            this.label_NumRandom.TabIndex = 0;
            this.label_NumRandom.Text = "Number of random samples:";
            // 
            // label_RandomSeed
            // 
            this.label_RandomSeed.AutoSize = true;
            this.label_RandomSeed.Location = new System.Drawing.Point(3, 46);
            this.label_RandomSeed.Name = "label_RandomSeed";
            this.label_RandomSeed.Size = new System.Drawing.Size(100, 17);
            this.label_RandomSeed.TabIndex = 1;
            this.label_RandomSeed.Text = "Random seed:";
            // 
            // textBox_NumRandom
            // 
            this.textBox_NumRandom.Enabled = false;
            this.textBox_NumRandom.Location = new System.Drawing.Point(195, 3);
            this.textBox_NumRandom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.textBox_NumRandom.Name = "textBox_NumRandom";
            this.textBox_NumRandom.Size = new System.Drawing.Size(100, 23);
            this.textBox_NumRandom.TabIndex = 24;
            this.textBox_NumRandom.TextChanged += new System.EventHandler(this.textBox_NumRandom_TextChanged);
            // 
            // panel_RandomSeed
            // 
            this.panel_RandomSeed.Controls.Add(this.tableLayoutPanel5);
            this.panel_RandomSeed.Location = new System.Drawing.Point(195, 49);
            this.panel_RandomSeed.Name = "panel_RandomSeed";
            this.panel_RandomSeed.Size = new System.Drawing.Size(233, 83);
            this.panel_RandomSeed.TabIndex = 3;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.radioButton_SeedAuto, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.textBox_Seed, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.radioButton_SeedUser, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(233, 83);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // radioButton_SeedAuto
            // 
            this.radioButton_SeedAuto.AutoSize = true;
            this.radioButton_SeedAuto.Checked = true;
            this.tableLayoutPanel5.SetColumnSpan(this.radioButton_SeedAuto, 2);
            this.radioButton_SeedAuto.Enabled = false;
            this.radioButton_SeedAuto.Location = new System.Drawing.Point(3, 3);
            this.radioButton_SeedAuto.Name = "radioButton_SeedAuto";
            this.radioButton_SeedAuto.Size = new System.Drawing.Size(88, 21);
            this.radioButton_SeedAuto.TabIndex = 25;
            this.radioButton_SeedAuto.TabStop = true;
            this.radioButton_SeedAuto.Text = "Automatic";
            this.radioButton_SeedAuto.UseVisualStyleBackColor = true;
            this.radioButton_SeedAuto.CheckedChanged += new System.EventHandler(this.radioButton_SeedAuto_CheckedChanged);
            // 
            // textBox_Seed
            // 
            this.textBox_Seed.Enabled = false;
            this.textBox_Seed.Location = new System.Drawing.Point(120, 30);
            this.textBox_Seed.Name = "textBox_Seed";
            this.textBox_Seed.Size = new System.Drawing.Size(100, 23);
            this.textBox_Seed.TabIndex = 27;
            this.textBox_Seed.TextChanged += new System.EventHandler(this.textBox_Seed_TextChanged);
            // 
            // radioButton_SeedUser
            // 
            this.radioButton_SeedUser.AutoSize = true;
            this.radioButton_SeedUser.Enabled = false;
            this.radioButton_SeedUser.Location = new System.Drawing.Point(3, 30);
            this.radioButton_SeedUser.Name = "radioButton_SeedUser";
            this.radioButton_SeedUser.Size = new System.Drawing.Size(111, 21);
            this.radioButton_SeedUser.TabIndex = 26;
            this.radioButton_SeedUser.Text = "User defined:";
            this.radioButton_SeedUser.UseVisualStyleBackColor = true;
            this.radioButton_SeedUser.CheckedChanged += new System.EventHandler(this.radioButton_SeedUser_CheckedChanged);
            // 
            // pictureBox_Samples
            // 
            this.pictureBox_Samples.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_Samples.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Samples.Image")));
            this.pictureBox_Samples.Location = new System.Drawing.Point(578, 3);
            this.pictureBox_Samples.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_Samples.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_Samples.Name = "pictureBox_Samples";
            this.pictureBox_Samples.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_Samples.TabIndex = 4;
            this.pictureBox_Samples.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_Samples, "Specify number of random system failure \r\ncombinations at each system failure ma" +
        "gnitude.\r\nNot applicable when analysis type is \'Individual \r\nfailures only\'.");
            // 
            // pictureBox_Seed
            // 
            this.pictureBox_Seed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_Seed.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Seed.Image")));
            this.pictureBox_Seed.Location = new System.Drawing.Point(578, 49);
            this.pictureBox_Seed.MaximumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_Seed.MinimumSize = new System.Drawing.Size(30, 25);
            this.pictureBox_Seed.Name = "pictureBox_Seed";
            this.pictureBox_Seed.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_Seed.TabIndex = 5;
            this.pictureBox_Seed.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_Seed, "Specify seed for random sample generation.\r\nNot applicable when analysis type is" +
        "\r\n\'Individual failures only\'.");
            // 
            // button_Initialise
            // 
            this.button_Initialise.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Initialise.Location = new System.Drawing.Point(178, 10);
            this.button_Initialise.Margin = new System.Windows.Forms.Padding(10, 10, 10, 15);
            this.button_Initialise.Name = "button_Initialise";
            this.button_Initialise.Size = new System.Drawing.Size(151, 38);
            this.button_Initialise.TabIndex = 28;
            this.button_Initialise.Text = "Initialise";
            this.toolTip1.SetToolTip(this.button_Initialise, "Check all user inputs. Must be completed \r\nbefore analysis can be run.");
            this.button_Initialise.UseVisualStyleBackColor = true;
            this.button_Initialise.Click += new System.EventHandler(this.button_Initialise_Click);
            // 
            // button_Run
            // 
            this.button_Run.Enabled = false;
            this.button_Run.Location = new System.Drawing.Point(349, 10);
            this.button_Run.Margin = new System.Windows.Forms.Padding(10, 10, 10, 15);
            this.button_Run.Name = "button_Run";
            this.button_Run.Size = new System.Drawing.Size(151, 38);
            this.button_Run.TabIndex = 29;
            this.button_Run.Text = "Run";
            this.toolTip1.SetToolTip(this.button_Run, "Run analysis. Cannot be completed\r\nuntil after successful initialisation.");
            this.button_Run.UseVisualStyleBackColor = true;
            this.button_Run.Click += new System.EventHandler(this.button_Run_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.tab_Inputs, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(592, 484);
            this.tableLayoutPanel6.TabIndex = 30;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(592, 24);
            this.menuStrip1.TabIndex = 31;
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
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.button_Run, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.button_Initialise, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 442);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(679, 73);
            this.tableLayoutPanel7.TabIndex = 30;
            // 
            // globalResilienceAnalysisMethodologyToolStripMenuItem
            // 
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Name = "globalResilienceAnalysisMethodologyToolStripMenuItem";
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Text = "Global resilience analysis methodology";
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Click += new System.EventHandler(this.globalResilienceAnalysisMethodologyToolStripMenuItem_Click);
            // 
            // Form_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(592, 508);
            this.Controls.Add(this.tableLayoutPanel6);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form_New";
            this.Text = "New Global Resilience Analysis";
            this.Load += new System.EventHandler(this.Form_New_Load);
            this.tab_Inputs.ResumeLayout(false);
            this.tabPage_Settings.ResumeLayout(false);
            this.tabPage_Settings.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel_AnalysisType.ResumeLayout(false);
            this.panel_AnalysisType.PerformLayout();
            this.tableLayoutPanel_AnalysisTypes.ResumeLayout(false);
            this.tableLayoutPanel_AnalysisTypes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_inp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_results)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RunName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AnalysisType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SimDur)).EndInit();
            this.tabPage_FailureMode.ResumeLayout(false);
            this.tabPage_FailureMode.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel_FailureMode.ResumeLayout(false);
            this.panel_FailureMode.PerformLayout();
            this.tableLayoutPanel_FailModes.ResumeLayout(false);
            this.tableLayoutPanel_FailModes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FailureMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FailStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FailureDur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DemIncrease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage_LOS.ResumeLayout(false);
            this.tabPage_LOS.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MinPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tabPage_Sampling.ResumeLayout(false);
            this.tabPage_Sampling.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panel_RandomSeed.ResumeLayout(false);
            this.panel_RandomSeed.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Samples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Seed)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Four pages: settings, failure mode, level of service and sampling.
        /// </summary>
        private System.Windows.Forms.TabControl tab_Inputs;
        private System.Windows.Forms.TabPage tabPage_Settings;
        private System.Windows.Forms.TabPage tabPage_FailureMode;
        private System.Windows.Forms.TabPage tabPage_LOS;
        private System.Windows.Forms.TabPage tabPage_Sampling;
        /// <summary>
        /// Disabled only while Run is working; Run enables it again on failure and at the end.
        /// </summary>
        private System.Windows.Forms.Button button_Initialise;
        /// <summary>
        /// Created disabled and enabled only by a nonzero GRA_Initialise result; every input
        /// handler disables it again.
        /// </summary>
        private System.Windows.Forms.Button button_Run;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label_Input;
        private System.Windows.Forms.Label label_location;
        private System.Windows.Forms.Label label_SimDur;
        private System.Windows.Forms.Label label_RunName;
        private System.Windows.Forms.Label label_AnalysisType;
        private System.Windows.Forms.Panel panel_AnalysisType;
        /// <summary>
        /// Maps to AnalysisType 2 and opens the sample count and seed choice.
        /// </summary>
        private System.Windows.Forms.RadioButton radio_FullGRA;
        /// <summary>
        /// Checked by default, giving AnalysisType 1 until another type is chosen.
        /// </summary>
        private System.Windows.Forms.RadioButton radio_IndividualFailures;
        /// <summary>
        /// Wired to both TextChanged and Leave, which run the same existence check.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_SaveLocation;
        /// <summary>
        /// Only TextChanged is wired, keeping Address_inp equal to its text.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_InpLocation;
        /// <summary>
        /// TextChanged only disables Run; Leave does the parsing.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_dur;
        private System.Windows.Forms.TextBox textBox_RunName;
        private System.Windows.Forms.Button button_browse_inp;
        private System.Windows.Forms.Button button_browse_results;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label_FailureMode;
        private System.Windows.Forms.Label label_FailureStartTime;
        private System.Windows.Forms.Label label_ContamRate;
        private System.Windows.Forms.Label label_FailureDur;
        private System.Windows.Forms.Label label_DemIncrease;
        private System.Windows.Forms.RadioButton radioButton_Pump;
        /// <summary>
        /// Checked by default, so SystemFailMode is 1 unless another mode is picked.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Pipe;
        private System.Windows.Forms.Panel panel_FailureMode;
        private System.Windows.Forms.RadioButton radioButton_Contam;
        private System.Windows.Forms.RadioButton radioButton_Demand;
        /// <summary>
        /// Starts disabled until contaminant intrusion is chosen; only Leave is wired.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Contam;
        /// <summary>
        /// Starts disabled until demand increase is chosen; only Leave is wired.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_DemIncrease;
        private System.Windows.Forms.TextBox textBox_FailDur;
        private System.Windows.Forms.TextBox textBox_FailStartTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label_MinPressure;
        private System.Windows.Forms.Label label_MaxContam;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label_NumRandom;
        private System.Windows.Forms.Label label_RandomSeed;
        /// <summary>
        /// Parsed on every TextChanged, unlike the failure-mode boxes, which parse on Leave.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_MinPressure;
        /// <summary>
        /// Starts disabled and is opened together with textBox_Contam.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_MaxContam;
        /// <summary>
        /// Starts disabled; the partial or full analysis button opens it.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_NumRandom;
        private System.Windows.Forms.Panel panel_RandomSeed;
        /// <summary>
        /// Starts disabled; only the user seed handler opens it.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Seed;
        private System.Windows.Forms.RadioButton radioButton_SeedUser;
        /// <summary>
        /// Checked but disabled at start, so SeedMode reads 1 until the user seed is chosen.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_SeedAuto;
        private System.Windows.Forms.PictureBox pictureBox_inp;
        /// <summary>
        /// Created with the components container, which Dispose releases.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBox_results;
        private System.Windows.Forms.PictureBox pictureBox_RunName;
        private System.Windows.Forms.PictureBox pictureBox_AnalysisType;
        private System.Windows.Forms.PictureBox pictureBox_SimDur;
        private System.Windows.Forms.PictureBox pictureBox_FailureMode;
        private System.Windows.Forms.PictureBox pictureBox_FailStartTime;
        private System.Windows.Forms.PictureBox pictureBox_FailureDur;
        private System.Windows.Forms.PictureBox pictureBox_DemIncrease;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox_MinPressure;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox_Samples;
        private System.Windows.Forms.PictureBox pictureBox_Seed;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_AnalysisTypes;
        /// <summary>
        /// Maps to AnalysisType 3 and is the only type that opens textBox_MaxMag.
        /// </summary>
        private System.Windows.Forms.RadioButton radio_PartialGRA;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_FailModes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label_MaxMag;
        /// <summary>
        /// Starts disabled and is parsed on Leave.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_MaxMag;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.ToolStripMenuItem globalResilienceAnalysisMethodologyToolStripMenuItem;
        /// <summary>
        /// Null until InitializeComponent creates it; Dispose checks for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
