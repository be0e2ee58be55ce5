/*
 * Runs the home window of the tool. It gates use on a registration dialog, starts new analyses,
 * and checks that a chosen results folder (or two folders, for a comparison) holds every file a
 * finished run leaves before opening the matching viewer form. Other forms share state with it
 * through public static fields: RegistrationComplete and ComparisonActive decide which action
 * buttons are live after each dialog closes, and Address_results, Address1 and Address2 carry the
 * chosen folders onward. Each action disables the buttons, shows a modal dialog, and turns them
 * back on on every exit path. A folder check gathers every missing file name into one message,
 * adds 22 more names when AnalysisType.txt holds 2, and looks for Complete.txt only once nothing
 * is missing.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace GRA_Programme
{
    public partial class Form_HomePage : Form
    {
        /// <summary>
        /// Display text for the release. As a public static field it holds one value for the whole
        /// process, reachable from any form without a reference to this one.
        /// </summary>
        public static string Version = "Version 1.9";
        /// <summary>
        /// Starts at 0 and is not changed in this class. Being public static, there is one copy per
        /// process rather than one per form instance.
        /// </summary>
        public static int LinkLimit = 0;
        /// <summary>
        /// Starts at 0 and is not changed in this class; like the field above, it is a single
        /// process-wide value.
        /// </summary>
        public static int NodeLimit = 0;
        /// <summary>
        /// Treated as a flag: only the value 1 lets the comparison button be enabled, and every
        /// other value keeps it off. It is re-read after every dialog closes, so a change made
        /// while a dialog was open takes effect on return.
        /// </summary>
        public static int ComparisonActive = 0;
        /// <summary>
        /// Read right after the registration dialog closes. 0 locks the three action buttons and
        /// enables the Register menu item; any other value unlocks the buttons and disables
        /// Register.
        /// </summary>
        public static int RegistrationComplete = 0;
        /// <summary>
        /// Starts as the text "No licence" and is not changed in this class.
        /// </summary>
        public static string ExpiryDate = "No licence";

        /// <summary>
        /// Assigned as soon as a folder is picked in Button_Load_Click, before any checks, so it
        /// still holds that path even when validation fails. It is the folder handed to
        /// Form_Analysis.
        /// </summary>
        public static string Address_results = "";
        /// <summary>
        /// First folder picked for a comparison. Form_Compare is built without arguments, so the
        /// chosen paths are left here, in public static fields, when its dialog opens.
        /// </summary>
        public static string Address1 = "";
        /// <summary>
        /// Second folder picked for a comparison; assigned before its files are checked, so it may
        /// hold a path that later failed validation.
        /// </summary>
        public static string Address2 = "";

        /// <summary>
        /// Sets provisional button states. The Load event resets them once registration has been
        /// checked, so these values are visible only until then.
        /// </summary>
        public Form_HomePage()
        {
            // Must come first: the control fields are null until InitializeComponent creates them,
            // so touching any button before this call would throw.
            InitializeComponent();
            // The if governs only the first assignment; the Register item is disabled by the
            // second statement on every path. The layout code already starts both the comparison
            // button and Register as disabled, so this line can only turn the comparison button
            // on.
            if (ComparisonActive == 1) button_LoadComparison.Enabled = true; registerToolStripMenuItem.Enabled = false;
            // Load and New are already enabled by the layout code; setting them again makes the
            // constructor's starting state explicit before the Load event overrides it.
            Button_Load.Enabled = true;
            Button_New.Enabled = true;
        }

        /// <summary>
        /// Runs before the home window is first displayed, so the registration dialog appears
        /// before the home page can be used.
        /// </summary>
        private void Form_HomePage_Load(object sender, EventArgs e)
        {
            
            // The registration dialog returns nothing that is read here; its outcome reaches this
            // form only through the static RegistrationComplete.
            Form_Registration registration = new Form_Registration();
            // ShowDialog blocks until the registration form closes, so the check below always sees
            // the value as it stands after the user finished with it.
            registration.ShowDialog();

            // Zero means unregistered. Any other value, for example 1, takes the else branch and
            // unlocks the tool.
            if (RegistrationComplete == 0)
            {
                // Locks every action, including the comparison button even when ComparisonActive
                // is 1, and leaves Register as the only way to unlock later.
                button_LoadComparison.Enabled = false;
                Button_Load.Enabled = false;
                Button_New.Enabled = false;
                registerToolStripMenuItem.Enabled = true;
            }
            else
            {
                // As in the constructor, only the comparison button depends on ComparisonActive;
                // Register is disabled whatever the flag holds.
                if (ComparisonActive == 1) button_LoadComparison.Enabled = true; registerToolStripMenuItem.Enabled = false; 
                Button_Load.Enabled = true;
                Button_New.Enabled = true;
            }
        }

        //Button to start new analysis
        private void Button_New_Click(object sender, EventArgs e)
        {
            // All three action buttons are turned off for as long as the new-analysis dialog is
            // open.
            Button_Load.Enabled = false;
            button_LoadComparison.Enabled = false;
            Button_New.Enabled = false;

            // ShowDialog blocks here until the user closes the new-analysis form, so the
            // re-enabling lines below run only after it is gone.
            Form_New analysis_new = new Form_New();
            analysis_new.ShowDialog();

            // Restores the two basic actions unconditionally; this handler only runs when
            // registration already unlocked them.
            Button_Load.Enabled = true;
            Button_New.Enabled = true;
            // The comparison button comes back only if ComparisonActive is 1, matching the rule
            // used after registration.
            if (ComparisonActive == 1) button_LoadComparison.Enabled = true;
        }

        //Button to load analysis from files
        private void Button_Load_Click(object sender, EventArgs e)
        {
            // Buttons stay off while the folder dialog and any later message boxes or viewer are
            // open; every exit path below turns them back on.
            Button_Load.Enabled = false;
            button_LoadComparison.Enabled = false;
            Button_New.Enabled = false;

            //Open folder browser dialog box
            FolderBrowserDialog folderBrowserDialog2 = new FolderBrowserDialog();
            // Text shown at the top of the folder picker.
            folderBrowserDialog2.Description = "Select folder containing set of results:";
            // Any result other than OK, such as Cancel, skips all checks and drops straight to the
            // re-enabling lines at the end of the method.
            DialogResult result = folderBrowserDialog2.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Paths below are formed by appending a backslash and a file name, e.g. picking
                // C:\Runs\A makes C:\Runs\A\NameWDS.txt.
                Address_results = folderBrowserDialog2.SelectedPath;
                string AddressComplete;

                // error counts missing files and errorText collects their names; every check runs
                // before the count is tested, so the user sees all missing files at once rather
                // than one at a time.
                int error = 0;
                string errorText = "The following files are missing from the selected folder:\n";

                // These defaults stay in place for any file that is missing, since the reads
                // happen only in the branches where the file exists.
                int sysfailmode = 0;
                string NameWDS = "";
                int numrandom = 0;

                //NameWDS.txt
                if (!File.Exists(Address_results + @"\NameWDS.txt"))
                {
                    errorText = errorText + "\nNameWDS.txt"; error++;
                }
                else
                {
                    // Reads the whole file as one string, including any trailing line break it
                    // contains.
                    NameWDS = File.ReadAllText(Address_results + @"\NameWDS.txt");
                }

                //SystemFailMode.txt
                if (!File.Exists(Address_results + @"\SystemFailMode.txt"))
                {
                    errorText = errorText + "\nSystemFailMode.txt"; error++;
                }
                else
                {
                    // Int32.Parse accepts surrounding whitespace such as a trailing newline, but
                    // throws a FormatException if the text is not a whole number, and nothing in
                    // this method catches it.
                    sysfailmode = Int32.Parse(File.ReadAllText(Address_results + @"\SystemFailMode.txt"));
                }

                //NumRandom.txt
                if (!File.Exists(Address_results + @"\NumRandom.txt"))
                {
                    errorText = errorText + "\nNumRandom.txt"; error++;
                }
                else
                {
                    // Parsed the same way as the failure mode above, with the same exception if
                    // the content is not an integer.
                    numrandom = Int32.Parse(File.ReadAllText(Address_results + @"\NumRandom.txt"));
                }

                //DemandNodeIDs.txt
                if (!File.Exists(Address_results + @"\DemandNodeIDs.txt"))
                {
                    // From here on, most files are only tested for existence; their contents are
                    // not read in this method.
                    errorText = errorText + "\nDemandNodeIDs.txt"; error++;
                }

                //NodeIDs.txt
                if (!File.Exists(Address_results + @"\NodeIDs.txt"))
                {
                    errorText = errorText + "\nNodeIDs.txt"; error++;
                }

                //NumDemandNodes.txt
                if (!File.Exists(Address_results + @"\NumDemandNodes.txt"))
                {
                    errorText = errorText + "\nNumDemandNodes.txt"; error++;
                }

                //NumNodes.txt
                if (!File.Exists(Address_results + @"\NumNodes.txt"))
                {
                    errorText = errorText + "\nNumNodes.txt"; error++;
                }

                //NumPipes.txt
                if (!File.Exists(Address_results + @"\NumPipes.txt"))
                {
                    errorText = errorText + "\nNumPipes.txt"; error++;
                }

                //NumPumps.txt
                if (!File.Exists(Address_results + @"\NumPumps.txt"))
                {
                    errorText = errorText + "\nNumPumps.txt"; error++;
                }

                //PipeIDs.txt
                if (!File.Exists(Address_results + @"\PipeIDs.txt"))
                {
                    errorText = errorText + "\nPipeIDs.txt"; error++;
                }

                //PumpIDs.txt
                if (!File.Exists(Address_results + @"\PumpIDs.txt"))
                {
                    errorText = errorText + "\nPumpIDs.txt"; error++;
                }


                //AnalysisType.txt
                if (!File.Exists(Address_results + @"\AnalysisType.txt"))
                {
                    // A missing AnalysisType.txt is counted here; the block further down reads it
                    // again only when it exists, so its absence is reported once and never causes
                    // a read error.
                    errorText = errorText + "\nAnalysisType.txt"; error++;
                }

                //SimDuration.txt
                if (!File.Exists(Address_results + @"\SimDuration.txt"))
                {
                    // Each check repeats the same pattern: a missing name is appended on its own
                    // line and the counter rises by one.
                    errorText = errorText + "\nSimDuration.txt"; error++;
                }

                //SystemFailStart.txt
                if (!File.Exists(Address_results + @"\SystemFailStart.txt"))
                {
                    errorText = errorText + "\nSystemFailStart.txt"; error++;
                }

                //SystemFailDur.txt
                if (!File.Exists(Address_results + @"\SystemFailDur.txt"))
                {
                    errorText = errorText + "\nSystemFailDur.txt"; error++;
                }

                //DemIncrease.txt
                if (!File.Exists(Address_results + @"\DemIncrease.txt"))
                {
                    errorText = errorText + "\nDemIncrease.txt"; error++;
                }

                //ContamRate.txt
                if (!File.Exists(Address_results + @"\ContamRate.txt"))
                {
                    errorText = errorText + "\nContamRate.txt"; error++;
                }

                //LimPressure.txt
                if (!File.Exists(Address_results + @"\LimPressure.txt"))
                {
                    errorText = errorText + "\nLimPressure.txt"; error++;
                }

                //LimContam.txt
                if (!File.Exists(Address_results + @"\LimContam.txt"))
                {
                    errorText = errorText + "\nLimContam.txt"; error++;
                }                

                //AffectedVolP.txt
                if (!File.Exists(Address_results + @"\AffectedVolP.txt"))
                {
                    // Three volume result files, one each for P, Q and S, are required for every
                    // analysis type.
                    errorText = errorText + "\nAffectedVolP.txt"; error++;
                }

                //AffectedVolQ.txt
                if (!File.Exists(Address_results + @"\AffectedVolQ.txt"))
                {
                    errorText = errorText + "\nAffectedVolQ.txt"; error++;
                }

                //AffectedVolS.txt
                if (!File.Exists(Address_results + @"\AffectedVolS.txt"))
                {
                    errorText = errorText + "\nAffectedVolS.txt"; error++;
                }

                //FailedSims.txt
                if (!File.Exists(Address_results + @"\FailedSims.txt"))
                {
                    errorText = errorText + "\nFailedSims.txt"; error++;
                }

                //FailureDur_Pressure.txt
                if (!File.Exists(Address_results + @"\FailureDur_pressure.txt"))
                {
                    // These names use lower-case endings (pressure, quality); the string in the
                    // check is what is looked for, not the spelling in the comment above it.
                    errorText = errorText + "\nFailureDur_pressure.txt"; error++;
                }

                //FailureDur_Quality.txt
                if (!File.Exists(Address_results + @"\FailureDur_quality.txt"))
                {
                    errorText = errorText + "\nFailureDur_quality.txt"; error++;
                }

                //FailureStatus_ContamNodes.txt
                if (!File.Exists(Address_results + @"\FailureStatus_contamnodes.txt"))
                {
                    errorText = errorText + "\nFailureStatus_contamnodes.txt"; error++;
                }

                //FailureStatus_DemandNodes.txt
                if (!File.Exists(Address_results + @"\FailureStatus_demandnodes.txt"))
                {
                    errorText = errorText + "\nFailureStatus_demandnodes.txt"; error++;
                }

                //FailureStatus_Pipes.txt
                if (!File.Exists(Address_results + @"\FailureStatus_pipes.txt"))
                {
                    errorText = errorText + "\nFailureStatus_pipes.txt"; error++;
                }

                //FailureStatus_pumps.txt
                if (!File.Exists(Address_results + @"\FailureStatus_pumps.txt"))
                {
                    errorText = errorText + "\nFailureStatus_pumps.txt"; error++;
                }

                //FailureStatus_RunsSaved.txt
                if (!File.Exists(Address_results + @"\FailureStatus_RunsSaved.txt"))
                {
                    // FailureStatus_RunsSaved.txt is required alongside the four other
                    // FailureStatus files.
                    errorText = errorText + "\nFailureStatus_RunsSaved.txt"; error++;
                }

                //PFailPeriodDemand.txt
                if (!File.Exists(Address_results + @"\PFailPeriodDemand.txt"))
                {
                    errorText = errorText + "\nPFailPeriodDemand.txt"; error++;
                }

                //QFailPeriodDemand.txt
                if (!File.Exists(Address_results + @"\QFailPeriodDemand.txt"))
                {
                    errorText = errorText + "\nQFailPeriodDemand.txt"; error++;
                }

                //StressMags.txt
                if (!File.Exists(Address_results + @"\StressMags.txt"))
                {
                    // The 33rd and last file required for every analysis type; the block below
                    // adds more only for type 2.
                    errorText = errorText + "\nStressMags.txt"; error++;
                }

                //If analysis is a monte carlo risk analysis
                if (File.Exists(Address_results + @"\AnalysisType.txt"))
                { 
                    // Read only when the file exists, so a missing AnalysisType.txt can never
                    // throw here; a non-integer content still makes Int32.Parse throw.
                    int Type = Int32.Parse(File.ReadAllText(Address_results + @"\AnalysisType.txt"));

                    // Type 2 adds 22 required files: Seed.txt, three response-curve files and 18
                    // status files. Any other value, e.g. 1, adds none, so a complete folder then
                    // needs just the 33 files above plus Complete.txt.
                    if (Type == 2) //If this is a risk analysis
                    {
                        //Seed.txt
                        if (!File.Exists(Address_results + @"\Seed.txt"))
                        {
                            // Seed.txt is required only for type 2 runs.
                            errorText = errorText + "\nSeed.txt"; error++;
                        }


                        //RESPONSECURVEDATA_Supply.txt
                        if (!File.Exists(Address_results + @"\RESPONSECURVEDATA_Supply.txt"))
                        {
                            // Three response-curve files, one each for supply, pressure and
                            // contamination.
                            errorText = errorText + "\nRESPONSECURVEDATA_Supply.txt"; error++;
                        }

                        //RESPONSECURVEDATA_Pressure.txt
                        if (!File.Exists(Address_results + @"\RESPONSECURVEDATA_Pressure.txt"))
                        {
                            errorText = errorText + "\nRESPONSECURVEDATA_Pressure.txt"; error++;
                        }

                        //RESPONSECURVEDATA_Contamination.txt
                        if (!File.Exists(Address_results + @"\RESPONSECURVEDATA_Contamination.txt"))
                        {
                            errorText = errorText + "\nRESPONSECURVEDATA_Contamination.txt"; error++;
                        }


                        //Statuses_P_DurMax.txt
                        if (!File.Exists(Address_results + @"\Statuses_P_DurMax.txt"))
                        {
                            // The 18 status files follow one grid: P, Q or S, times DurMax,
                            // DurMin, Mag1Max, Mag1Min, Mag2Max or Mag2Min, six per letter.
                            errorText = errorText + "\nStatuses_P_DurMax.txt"; error++;
                        }

                        //Statuses_P_DurMin.txt
                        if (!File.Exists(Address_results + @"\Statuses_P_DurMin.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_DurMin.txt"; error++;
                        }

                        //Statuses_P_Mag1Max.txt
                        if (!File.Exists(Address_results + @"\Statuses_P_Mag1Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag1Max.txt"; error++;
                        }

                        //Statuses_P_Mag1Min.txt
                        if (!File.Exists(Address_results + @"\Statuses_P_Mag1Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag1Min.txt"; error++;
                        }

                        //Statuses_P_Mag2Max.txt
                        if (!File.Exists(Address_results + @"\Statuses_P_Mag2Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag2Max.txt"; error++;
                        }

                        //Statuses_P_Mag2Min.txt
                        if (!File.Exists(Address_results + @"\Statuses_P_Mag2Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag2Min.txt"; error++;
                        }



                        //Statuses_Q_DurMax.txt
                        if (!File.Exists(Address_results + @"\Statuses_Q_DurMax.txt"))
                        {
                            // Second group of six, for Q, in the same order as the P group.
                            errorText = errorText + "\nStatuses_Q_DurMax.txt"; error++;
                        }

                        //Statuses_Q_DurMin.txt
                        if (!File.Exists(Address_results + @"\Statuses_Q_DurMin.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_DurMin.txt"; error++;
                        }

                        //Statuses_Q_Mag1Max.txt
                        if (!File.Exists(Address_results + @"\Statuses_Q_Mag1Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag1Max.txt"; error++;
                        }

                        //Statuses_Q_Mag1Min.txt
                        if (!File.Exists(Address_results + @"\Statuses_Q_Mag1Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag1Min.txt"; error++;
                        }

                        //Statuses_Q_Mag2Max.txt
                        if (!File.Exists(Address_results + @"\Statuses_Q_Mag2Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag2Max.txt"; error++;
                        }

                        //Statuses_Q_Mag2Min.txt
                        if (!File.Exists(Address_results + @"\Statuses_Q_Mag2Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag2Min.txt"; error++;
                        }


                        //Statuses_S_DurMax.txt
                        if (!File.Exists(Address_results + @"\Statuses_S_DurMax.txt"))
                        {
                            // Third group of six, for S, completing the 18 status files.
                            errorText = errorText + "\nStatuses_S_DurMax.txt"; error++;
                        }

                        //Statuses_S_DurMin.txt
                        if (!File.Exists(Address_results + @"\Statuses_S_DurMin.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_DurMin.txt"; error++;
                        }

                        //Statuses_S_Mag1Max.txt
                        if (!File.Exists(Address_results + @"\Statuses_S_Mag1Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag1Max.txt"; error++;
                        }

                        //Statuses_S_Mag1Min.txt
                        if (!File.Exists(Address_results + @"\Statuses_S_Mag1Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag1Min.txt"; error++;
                        }

                        //Statuses_S_Mag2Max.txt
                        if (!File.Exists(Address_results + @"\Statuses_S_Mag2Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag2Max.txt"; error++;
                        }

                        //Statuses_S_Mag2Min.txt
                        if (!File.Exists(Address_results + @"\Statuses_S_Mag2Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag2Min.txt"; error++;
                        }

                    }
                }

                //If there are missing files
                if (error > 0)
                {
                    // Example: with only NumPipes.txt and Seed.txt missing the box reads the
                    // header, a blank line, NumPipes.txt, Seed.txt, then the advice text after two
                    // line breaks.
                    MessageBox.Show(errorText + "\n\nPlease select a different folder or run a new analysis.", "Error");
                    Button_Load.Enabled = true;
                    Button_New.Enabled = true;
                    // Restores the buttons by the same rule as the end of the method, because the
                    // return below skips those lines.
                    if (ComparisonActive == 1) button_LoadComparison.Enabled = true;
                    // Leaves before Complete.txt is tested and before any viewer opens;
                    // Address_results keeps the rejected path.
                    return;

                }

                // Complete.txt is checked only after every other file is present, so a folder
                // missing both data files and Complete.txt reports only the data files.
                AddressComplete = Address_results + @"\Complete.txt";

                //If the file exists
                if (File.Exists(AddressComplete))
                {   
                    //Load results form
                    Form_Analysis analysis = new Form_Analysis(Address_results);
                    // The viewer gets the folder path directly; ShowDialog blocks until it is
                    // closed, after which the buttons are restored below.
                    analysis.ShowDialog();
                }

                else
                {
                    // Shown when all data files exist but Complete.txt does not; nothing opens,
                    // and control falls through to the re-enabling lines.
                    MessageBox.Show("Analysis saved in selected folder did not complete.\nPlease select a different folder or run a new analysis.", "Error");
                }
            }
            // Reached after the viewer closes, after the incomplete-run message, or when the
            // folder dialog was cancelled.
            Button_Load.Enabled = true;
            Button_New.Enabled = true;
            if (ComparisonActive == 1) button_LoadComparison.Enabled = true;
        }

        /// <summary>
        /// Picks and validates two result folders in turn, requires both to use the same system
        /// failure mode, then opens the comparison form. Each failure shows a message, re-enables
        /// all three buttons and returns, so the second picker appears only after the first folder
        /// passed every check.
        /// </summary>
        private void button_LoadComparison_Click(object sender, EventArgs e)
        {
            // Disables every action for the whole two-folder sequence.
            Button_Load.Enabled = false;
            button_LoadComparison.Enabled = false;
            Button_New.Enabled = false;

            //Open folder browser dialog box
            int sysfailmode1 = 0;
            // One variable serves both folders, so after a successful second read it holds the
            // second folder's value.
            int numrandom = 0;
            string NameWDS1 = "";

            FolderBrowserDialog folderBrowserDialog2 = new FolderBrowserDialog();
            // The first picker's title tells the user which of the two folders is being chosen.
            folderBrowserDialog2.Description = "Select folder containing first set of results:";
            DialogResult result = folderBrowserDialog2.ShowDialog();
            // Cancel goes to the else branch below, which restores the buttons and returns without
            // opening the second picker.
            if (result == DialogResult.OK)
            {
                // Stored before validation, so the field holds the path even if the checks below
                // reject it.
                Address1 = folderBrowserDialog2.SelectedPath;
                string AddressComplete;

                int error = 0;
                string errorText = "The following files are missing from the selected folder:\n";

                //NameWDS.txt
                if (!File.Exists(Address1 + @"\NameWDS.txt"))
                {
                    // The first folder is checked against the same 33 always-required files as the
                    // single-folder load.
                    errorText = errorText + "\nNameWDS.txt"; error++;
                }
                else
                {
                    NameWDS1 = File.ReadAllText(Address1 + @"\NameWDS.txt");
                }

                //SystemFailMode.txt
                if (!File.Exists(Address1 + @"\SystemFailMode.txt"))
                {
                    errorText = errorText + "\nSystemFailMode.txt"; error++;
                }
                else
                {
                    // The first folder's failure mode is kept so the second folder can be compared
                    // against it; it can only reach that comparison if this read succeeded, since
                    // a missing file returns earlier.
                    sysfailmode1 = Int32.Parse(File.ReadAllText(Address1 + @"\SystemFailMode.txt"));
                }

                //NumRandom.txt
                if (!File.Exists(Address1 + @"\NumRandom.txt"))
                {
                    errorText = errorText + "\nNumRandom.txt"; error++;
                }
                else
                {
                    numrandom = Int32.Parse(File.ReadAllText(Address1 + @"\NumRandom.txt"));
                }

                //DemandNodeIDs.txt
                if (!File.Exists(Address1 + @"\DemandNodeIDs.txt"))
                {
                    errorText = errorText + "\nDemandNodeIDs.txt"; error++;
                }

                //NodeIDs.txt
                if (!File.Exists(Address1 + @"\NodeIDs.txt"))
                {
                    errorText = errorText + "\nNodeIDs.txt"; error++;
                }

                //NumDemandNodes.txt
                if (!File.Exists(Address1 + @"\NumDemandNodes.txt"))
                {
                    errorText = errorText + "\nNumDemandNodes.txt"; error++;
                }

                //NumNodes.txt
                if (!File.Exists(Address1 + @"\NumNodes.txt"))
                {
                    errorText = errorText + "\nNumNodes.txt"; error++;
                }

                //NumPipes.txt
                if (!File.Exists(Address1 + @"\NumPipes.txt"))
                {
                    errorText = errorText + "\nNumPipes.txt"; error++;
                }

                //NumPumps.txt
                if (!File.Exists(Address1 + @"\NumPumps.txt"))
                {
                    errorText = errorText + "\nNumPumps.txt"; error++;
                }

                //PipeIDs.txt
                if (!File.Exists(Address1 + @"\PipeIDs.txt"))
                {
                    errorText = errorText + "\nPipeIDs.txt"; error++;
                }

                //PumpIDs.txt
                if (!File.Exists(Address1 + @"\PumpIDs.txt"))
                {
                    errorText = errorText + "\nPumpIDs.txt"; error++;
                }


                //AnalysisType.txt
                if (!File.Exists(Address1 + @"\AnalysisType.txt"))
                {
                    errorText = errorText + "\nAnalysisType.txt"; error++;
                }

                //SimDuration.txt
                if (!File.Exists(Address1 + @"\SimDuration.txt"))
                {
                    errorText = errorText + "\nSimDuration.txt"; error++;
                }

                //SystemFailStart.txt
                if (!File.Exists(Address1 + @"\SystemFailStart.txt"))
                {
                    errorText = errorText + "\nSystemFailStart.txt"; error++;
                }

                //SystemFailDur.txt
                if (!File.Exists(Address1 + @"\SystemFailDur.txt"))
                {
                    errorText = errorText + "\nSystemFailDur.txt"; error++;
                }

                //DemIncrease.txt
                if (!File.Exists(Address1 + @"\DemIncrease.txt"))
                {
                    errorText = errorText + "\nDemIncrease.txt"; error++;
                }

                //ContamRate.txt
                if (!File.Exists(Address1 + @"\ContamRate.txt"))
                {
                    errorText = errorText + "\nContamRate.txt"; error++;
                }

                //LimPressure.txt
                if (!File.Exists(Address1 + @"\LimPressure.txt"))
                {
                    errorText = errorText + "\nLimPressure.txt"; error++;
                }

                //LimContam.txt
                if (!File.Exists(Address1 + @"\LimContam.txt"))
                {
                    errorText = errorText + "\nLimContam.txt"; error++;
                }


                //AffectedVolP.txt
                if (!File.Exists(Address1 + @"\AffectedVolP.txt"))
                {
                    errorText = errorText + "\nAffectedVolP.txt"; error++;
                }

                //AffectedVolQ.txt
                if (!File.Exists(Address1 + @"\AffectedVolQ.txt"))
                {
                    errorText = errorText + "\nAffectedVolQ.txt"; error++;
                }

                //AffectedVolS.txt
                if (!File.Exists(Address1 + @"\AffectedVolS.txt"))
                {
                    errorText = errorText + "\nAffectedVolS.txt"; error++;
                }

                //FailedSims.txt
                if (!File.Exists(Address1 + @"\FailedSims.txt"))
                {
                    errorText = errorText + "\nFailedSims.txt"; error++;
                }

                //FailureDur_Pressure.txt
                if (!File.Exists(Address1 + @"\FailureDur_pressure.txt"))
                {
                    errorText = errorText + "\nFailureDur_pressure.txt"; error++;
                }

                //FailureDur_Quality.txt
                if (!File.Exists(Address1 + @"\FailureDur_quality.txt"))
                {
                    errorText = errorText + "\nFailureDur_quality.txt"; error++;
                }

                //FailureStatus_ContamNodes.txt
                if (!File.Exists(Address1 + @"\FailureStatus_contamnodes.txt"))
                {
                    errorText = errorText + "\nFailureStatus_contamnodes.txt"; error++;
                }

                //FailureStatus_DemandNodes.txt
                if (!File.Exists(Address1 + @"\FailureStatus_demandnodes.txt"))
                {
                    errorText = errorText + "\nFailureStatus_demandnodes.txt"; error++;
                }

                //FailureStatus_Pipes.txt
                if (!File.Exists(Address1 + @"\FailureStatus_pipes.txt"))
                {
                    errorText = errorText + "\nFailureStatus_pipes.txt"; error++;
                }

                //FailureStatus_pumps.txt
                if (!File.Exists(Address1 + @"\FailureStatus_pumps.txt"))
                {
                    errorText = errorText + "\nFailureStatus_pumps.txt"; error++;
                }

                //FailureStatus_RunsSaved.txt
                if (!File.Exists(Address1 + @"\FailureStatus_RunsSaved.txt"))
                {
                    errorText = errorText + "\nFailureStatus_RunsSaved.txt"; error++;
                }

                //PFailPeriodDemand.txt
                if (!File.Exists(Address1 + @"\PFailPeriodDemand.txt"))
                {
                    errorText = errorText + "\nPFailPeriodDemand.txt"; error++;
                }

                //QFailPeriodDemand.txt
                if (!File.Exists(Address1 + @"\QFailPeriodDemand.txt"))
                {
                    errorText = errorText + "\nQFailPeriodDemand.txt"; error++;
                }

                //StressMags.txt
                if (!File.Exists(Address1 + @"\StressMags.txt"))
                {
                    errorText = errorText + "\nStressMags.txt"; error++;
                }

                //If analysis is a monte carlo risk analysis
                if (File.Exists(Address1 + @"\AnalysisType.txt"))
                {
                    // Read only if present, as in the single load; a value of 2 adds the same 22
                    // files to the first folder's list.
                    int Type = Int32.Parse(File.ReadAllText(Address1 + @"\AnalysisType.txt"));

                    // The analysis type of each folder is checked on its own; the two folders are
                    // not required to share a type.
                    if (Type == 2) //If this is a risk analysis
                    {
                        //Seed.txt
                        if (!File.Exists(Address1 + @"\Seed.txt"))
                        {
                            errorText = errorText + "\nSeed.txt"; error++;
                        }


                        //RESPONSECURVEDATA_Supply.txt
                        if (!File.Exists(Address1 + @"\RESPONSECURVEDATA_Supply.txt"))
                        {
                            errorText = errorText + "\nRESPONSECURVEDATA_Supply.txt"; error++;
                        }

                        //RESPONSECURVEDATA_Pressure.txt
                        if (!File.Exists(Address1 + @"\RESPONSECURVEDATA_Pressure.txt"))
                        {
                            errorText = errorText + "\nRESPONSECURVEDATA_Pressure.txt"; error++;
                        }

                        //RESPONSECURVEDATA_Contamination.txt
                        if (!File.Exists(Address1 + @"\RESPONSECURVEDATA_Contamination.txt"))
                        {
                            errorText = errorText + "\nRESPONSECURVEDATA_Contamination.txt"; error++;
                        }


                        //Statuses_P_DurMax.txt
                        if (!File.Exists(Address1 + @"\Statuses_P_DurMax.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_DurMax.txt"; error++;
                        }

                        //Statuses_P_DurMin.txt
                        if (!File.Exists(Address1 + @"\Statuses_P_DurMin.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_DurMin.txt"; error++;
                        }

                        //Statuses_P_Mag1Max.txt
                        if (!File.Exists(Address1 + @"\Statuses_P_Mag1Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag1Max.txt"; error++;
                        }

                        //Statuses_P_Mag1Min.txt
                        if (!File.Exists(Address1 + @"\Statuses_P_Mag1Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag1Min.txt"; error++;
                        }

                        //Statuses_P_Mag2Max.txt
                        if (!File.Exists(Address1 + @"\Statuses_P_Mag2Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag2Max.txt"; error++;
                        }

                        //Statuses_P_Mag2Min.txt
                        if (!File.Exists(Address1 + @"\Statuses_P_Mag2Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag2Min.txt"; error++;
                        }



                        //Statuses_Q_DurMax.txt
                        if (!File.Exists(Address1 + @"\Statuses_Q_DurMax.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_DurMax.txt"; error++;
                        }

                        //Statuses_Q_DurMin.txt
                        if (!File.Exists(Address1 + @"\Statuses_Q_DurMin.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_DurMin.txt"; error++;
                        }

                        //Statuses_Q_Mag1Max.txt
                        if (!File.Exists(Address1 + @"\Statuses_Q_Mag1Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag1Max.txt"; error++;
                        }

                        //Statuses_Q_Mag1Min.txt
                        if (!File.Exists(Address1 + @"\Statuses_Q_Mag1Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag1Min.txt"; error++;
                        }

                        //Statuses_Q_Mag2Max.txt
                        if (!File.Exists(Address1 + @"\Statuses_Q_Mag2Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag2Max.txt"; error++;
                        }

                        //Statuses_Q_Mag2Min.txt
                        if (!File.Exists(Address1 + @"\Statuses_Q_Mag2Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag2Min.txt"; error++;
                        }


                        //Statuses_S_DurMax.txt
                        if (!File.Exists(Address1 + @"\Statuses_S_DurMax.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_DurMax.txt"; error++;
                        }

                        //Statuses_S_DurMin.txt
                        if (!File.Exists(Address1 + @"\Statuses_S_DurMin.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_DurMin.txt"; error++;
                        }

                        //Statuses_S_Mag1Max.txt
                        if (!File.Exists(Address1 + @"\Statuses_S_Mag1Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag1Max.txt"; error++;
                        }

                        //Statuses_S_Mag1Min.txt
                        if (!File.Exists(Address1 + @"\Statuses_S_Mag1Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag1Min.txt"; error++;
                        }

                        //Statuses_S_Mag2Max.txt
                        if (!File.Exists(Address1 + @"\Statuses_S_Mag2Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag2Max.txt"; error++;
                        }

                        //Statuses_S_Mag2Min.txt
                        if (!File.Exists(Address1 + @"\Statuses_S_Mag2Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag2Min.txt"; error++;
                        }
                    }
                }

                //If there are missing files
                if (error > 0)
                {
                    // Same message format as the single load, listing every missing file of the
                    // first folder.
                    MessageBox.Show(errorText + "\n\nPlease select a different folder or run a new analysis.", "Error");
                    Button_Load.Enabled = true;
                    // Here the comparison button is turned on without checking ComparisonActive;
                    // the handler can only have run because that button was enabled.
                    button_LoadComparison.Enabled = true;
                    Button_New.Enabled = true;
                    // Returning here means the second folder picker never appears.
                    return;

                }

                // Complete.txt of the first folder is checked only once all its data files were
                // found.
                AddressComplete = Address1 + @"\Complete.txt";

                //If it doesn't exist
                if (!File.Exists(AddressComplete))
                {
                    // An unfinished first run stops the comparison before the second folder is
                    // requested.
                    MessageBox.Show("Analysis saved in selected folder did not complete.\nPlease select a different folder or run a new analysis.", "Error");
                    Button_Load.Enabled = true;
                    button_LoadComparison.Enabled = true;
                    Button_New.Enabled = true;
                    return;
                }
            }
            else
            {
                // Cancelling the first picker restores the buttons and ends the handler with no
                // message.
                Button_Load.Enabled = true;
                button_LoadComparison.Enabled = true;
                Button_New.Enabled = true;
                return;
            }


            //Open folder browser dialog box for second system
            int sysfailmode2 = 0;
            // Read from the second folder's NameWDS.txt; the names of the two systems are not
            // compared.
            string NameWDS2 = "";

            // The dialog result and the picker are both replaced, so nothing from the first
            // selection carries over into the second.
            result = DialogResult.None;
            folderBrowserDialog2 = new FolderBrowserDialog();
            // The title states the rule enforced below: the second folder must use the same system
            // failure mode as the first.
            folderBrowserDialog2.Description = "Select folder containing second set of results (must have same system failure mode):";
            result = folderBrowserDialog2.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Stored before validation, like Address1.
                Address2 = folderBrowserDialog2.SelectedPath;
                string AddressComplete;

                int error = 0;
                string errorText = "The following files are missing from the selected folder:\n";

                //NameWDS.txt
                if (!File.Exists(Address2 + @"\NameWDS.txt"))
                {
                    errorText = errorText + "\nNameWDS.txt"; error++;
                }
                else
                {
                    NameWDS2 = File.ReadAllText(Address2 + @"\NameWDS.txt");
                }

                //SystemFailMode.txt
                if (!File.Exists(Address2 + @"\SystemFailMode.txt"))
                {
                    errorText = errorText + "\nSystemFailMode.txt"; error++;
                }
                else
                {
                    // Parsed the same way as the first folder's value, with the same exception on
                    // non-integer content.
                    sysfailmode2 = Int32.Parse(File.ReadAllText(Address2 + @"\SystemFailMode.txt"));
                    // A mismatch stops at once, before any other second-folder file is checked.
                    // Example: first folder mode 1 and second folder mode 3 shows this message and
                    // returns; the failure mode is the only value compared between the two
                    // folders.
                    if (sysfailmode2 != sysfailmode1)
                    {
                        MessageBox.Show("System failure mode in two systems must match", "Error");
                        Button_Load.Enabled = true;
                        button_LoadComparison.Enabled = true;
                        Button_New.Enabled = true;
                        return;
                    }

                }

                //NumRandom.txt
                if (!File.Exists(Address2 + @"\NumRandom.txt"))
                {
                    errorText = errorText + "\nNumRandom.txt"; error++;
                }
                else
                {
                    // Overwrites the value read from the first folder.
                    numrandom = Int32.Parse(File.ReadAllText(Address2 + @"\NumRandom.txt"));
                }

                //DemandNodeIDs.txt
                if (!File.Exists(Address2 + @"\DemandNodeIDs.txt"))
                {
                    errorText = errorText + "\nDemandNodeIDs.txt"; error++;
                }

                //NodeIDs.txt
                if (!File.Exists(Address2 + @"\NodeIDs.txt"))
                {
                    errorText = errorText + "\nNodeIDs.txt"; error++;
                }

                //NumDemandNodes.txt
                if (!File.Exists(Address2 + @"\NumDemandNodes.txt"))
                {
                    errorText = errorText + "\nNumDemandNodes.txt"; error++;
                }

                //NumNodes.txt
                if (!File.Exists(Address2 + @"\NumNodes.txt"))
                {
                    errorText = errorText + "\nNumNodes.txt"; error++;
                }

                //NumPipes.txt
                if (!File.Exists(Address2 + @"\NumPipes.txt"))
                {
                    errorText = errorText + "\nNumPipes.txt"; error++;
                }

                //NumPumps.txt
                if (!File.Exists(Address2 + @"\NumPumps.txt"))
                {
                    errorText = errorText + "\nNumPumps.txt"; error++;
                }

                //PipeIDs.txt
                if (!File.Exists(Address2 + @"\PipeIDs.txt"))
                {
                    errorText = errorText + "\nPipeIDs.txt"; error++;
                }

                //PumpIDs.txt
                if (!File.Exists(Address2 + @"\PumpIDs.txt"))
                {
                    errorText = errorText + "\nPumpIDs.txt"; error++;
                }


                //AnalysisType.txt
                if (!File.Exists(Address2 + @"\AnalysisType.txt"))
                {
                    errorText = errorText + "\nAnalysisType.txt"; error++;
                }

                //SimDuration.txt
                if (!File.Exists(Address2 + @"\SimDuration.txt"))
                {
                    errorText = errorText + "\nSimDuration.txt"; error++;
                }

                //SystemFailStart.txt
                if (!File.Exists(Address2 + @"\SystemFailStart.txt"))
                {
                    errorText = errorText + "\nSystemFailStart.txt"; error++;
                }

                //SystemFailDur.txt
                if (!File.Exists(Address2 + @"\SystemFailDur.txt"))
                {
                    errorText = errorText + "\nSystemFailDur.txt"; error++;
                }

                //DemIncrease.txt
                if (!File.Exists(Address2 + @"\DemIncrease.txt"))
                {
                    errorText = errorText + "\nDemIncrease.txt"; error++;
                }

                //ContamRate.txt
                if (!File.Exists(Address2 + @"\ContamRate.txt"))
                {
                    errorText = errorText + "\nContamRate.txt"; error++;
                }

                //LimPressure.txt
                if (!File.Exists(Address2 + @"\LimPressure.txt"))
                {
                    errorText = errorText + "\nLimPressure.txt"; error++;
                }

                //LimContam.txt
                if (!File.Exists(Address2 + @"\LimContam.txt"))
                {
                    errorText = errorText + "\nLimContam.txt"; error++;
                }

                //AffectedVolP.txt
                if (!File.Exists(Address2 + @"\AffectedVolP.txt"))
                {
                    errorText = errorText + "\nAffectedVolP.txt"; error++;
                }

                //AffectedVolQ.txt
                if (!File.Exists(Address2 + @"\AffectedVolQ.txt"))
                {
                    errorText = errorText + "\nAffectedVolQ.txt"; error++;
                }

                //AffectedVolS.txt
                if (!File.Exists(Address2 + @"\AffectedVolS.txt"))
                {
                    errorText = errorText + "\nAffectedVolS.txt"; error++;
                }

                //FailedSims.txt
                if (!File.Exists(Address2 + @"\FailedSims.txt"))
                {
                    errorText = errorText + "\nFailedSims.txt"; error++;
                }

                //FailureDur_Pressure.txt
                if (!File.Exists(Address2 + @"\FailureDur_pressure.txt"))
                {
                    errorText = errorText + "\nFailureDur_pressure.txt"; error++;
                }

                //FailureDur_Quality.txt
                if (!File.Exists(Address2 + @"\FailureDur_quality.txt"))
                {
                    errorText = errorText + "\nFailureDur_quality.txt"; error++;
                }

                //FailureStatus_ContamNodes.txt
                if (!File.Exists(Address2 + @"\FailureStatus_contamnodes.txt"))
                {
                    errorText = errorText + "\nFailureStatus_contamnodes.txt"; error++;
                }

                //FailureStatus_DemandNodes.txt
                if (!File.Exists(Address2 + @"\FailureStatus_demandnodes.txt"))
                {
                    errorText = errorText + "\nFailureStatus_demandnodes.txt"; error++;
                }

                //FailureStatus_Pipes.txt
                if (!File.Exists(Address2 + @"\FailureStatus_pipes.txt"))
                {
                    errorText = errorText + "\nFailureStatus_pipes.txt"; error++;
                }

                //FailureStatus_pumps.txt
                if (!File.Exists(Address2 + @"\FailureStatus_pumps.txt"))
                {
                    errorText = errorText + "\nFailureStatus_pumps.txt"; error++;
                }

                //FailureStatus_RunsSaved.txt
                if (!File.Exists(Address2 + @"\FailureStatus_RunsSaved.txt"))
                {
                    errorText = errorText + "\nFailureStatus_RunsSaved.txt"; error++;
                }

                //PFailPeriodDemand.txt
                if (!File.Exists(Address2 + @"\PFailPeriodDemand.txt"))
                {
                    errorText = errorText + "\nPFailPeriodDemand.txt"; error++;
                }

                //QFailPeriodDemand.txt
                if (!File.Exists(Address2 + @"\QFailPeriodDemand.txt"))
                {
                    errorText = errorText + "\nQFailPeriodDemand.txt"; error++;
                }

                //StressMags.txt
                if (!File.Exists(Address2 + @"\StressMags.txt"))
                {
                    errorText = errorText + "\nStressMags.txt"; error++;
                }

                //If analysis is a monte carlo risk analysis
                if (File.Exists(Address2 + @"\AnalysisType.txt"))
                {
                    // The second folder's own type decides whether its 22 extra files are
                    // required, regardless of the first folder's type.
                    int Type = Int32.Parse(File.ReadAllText(Address2 + @"\AnalysisType.txt"));

                    if (Type == 2) //If this is a risk analysis
                    {
                        //Seed.txt
                        if (!File.Exists(Address2 + @"\Seed.txt"))
                        {
                            errorText = errorText + "\nSeed.txt"; error++;
                        }


                        //RESPONSECURVEDATA_Supply.txt
                        if (!File.Exists(Address2 + @"\RESPONSECURVEDATA_Supply.txt"))
                        {
                            errorText = errorText + "\nRESPONSECURVEDATA_Supply.txt"; error++;
                        }

                        //RESPONSECURVEDATA_Pressure.txt
                        if (!File.Exists(Address2 + @"\RESPONSECURVEDATA_Pressure.txt"))
                        {
                            errorText = errorText + "\nRESPONSECURVEDATA_Pressure.txt"; error++;
                        }

                        //RESPONSECURVEDATA_Contamination.txt
                        if (!File.Exists(Address2 + @"\RESPONSECURVEDATA_Contamination.txt"))
                        {
                            errorText = errorText + "\nRESPONSECURVEDATA_Contamination.txt"; error++;
                        }


                        //Statuses_P_DurMax.txt
                        if (!File.Exists(Address2 + @"\Statuses_P_DurMax.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_DurMax.txt"; error++;
                        }

                        //Statuses_P_DurMin.txt
                        if (!File.Exists(Address2 + @"\Statuses_P_DurMin.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_DurMin.txt"; error++;
                        }

                        //Statuses_P_Mag1Max.txt
                        if (!File.Exists(Address2 + @"\Statuses_P_Mag1Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag1Max.txt"; error++;
                        }

                        //Statuses_P_Mag1Min.txt
                        if (!File.Exists(Address2 + @"\Statuses_P_Mag1Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag1Min.txt"; error++;
                        }

                        //Statuses_P_Mag2Max.txt
                        if (!File.Exists(Address2 + @"\Statuses_P_Mag2Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag2Max.txt"; error++;
                        }

                        //Statuses_P_Mag2Min.txt
                        if (!File.Exists(Address2 + @"\Statuses_P_Mag2Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_P_Mag2Min.txt"; error++;
                        }



                        //Statuses_Q_DurMax.txt
                        if (!File.Exists(Address2 + @"\Statuses_Q_DurMax.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_DurMax.txt"; error++;
                        }

                        //Statuses_Q_DurMin.txt
                        if (!File.Exists(Address2 + @"\Statuses_Q_DurMin.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_DurMin.txt"; error++;
                        }

                        //Statuses_Q_Mag1Max.txt
                        if (!File.Exists(Address2 + @"\Statuses_Q_Mag1Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag1Max.txt"; error++;
                        }

                        //Statuses_Q_Mag1Min.txt
                        if (!File.Exists(Address2 + @"\Statuses_Q_Mag1Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag1Min.txt"; error++;
                        }

                        //Statuses_Q_Mag2Max.txt
                        if (!File.Exists(Address2 + @"\Statuses_Q_Mag2Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag2Max.txt"; error++;
                        }

                        //Statuses_Q_Mag2Min.txt
                        if (!File.Exists(Address2 + @"\Statuses_Q_Mag2Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_Q_Mag2Min.txt"; error++;
                        }


                        //Statuses_S_DurMax.txt
                        if (!File.Exists(Address2 + @"\Statuses_S_DurMax.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_DurMax.txt"; error++;
                        }

                        //Statuses_S_DurMin.txt
                        if (!File.Exists(Address2 + @"\Statuses_S_DurMin.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_DurMin.txt"; error++;
                        }

                        //Statuses_S_Mag1Max.txt
                        if (!File.Exists(Address2 + @"\Statuses_S_Mag1Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag1Max.txt"; error++;
                        }

                        //Statuses_S_Mag1Min.txt
                        if (!File.Exists(Address2 + @"\Statuses_S_Mag1Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag1Min.txt"; error++;
                        }

                        //Statuses_S_Mag2Max.txt
                        if (!File.Exists(Address2 + @"\Statuses_S_Mag2Max.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag2Max.txt"; error++;
                        }

                        //Statuses_S_Mag2Min.txt
                        if (!File.Exists(Address2 + @"\Statuses_S_Mag2Min.txt"))
                        {
                            errorText = errorText + "\nStatuses_S_Mag2Min.txt"; error++;
                        }
                    }
                }




                //If there are missing files
                if (error > 0)
                {
                    // Lists only the second folder's missing files; the first folder already
                    // passed.
                    MessageBox.Show(errorText + "\n\nPlease select a different folder or run a new analysis.", "Error");
                    Button_Load.Enabled = true;
                    button_LoadComparison.Enabled = true;
                    Button_New.Enabled = true;
                    return;

                }

                // Checked last, after the failure modes matched and every data file was found.
                AddressComplete = Address2 + @"\Complete.txt";

                //If the file exists
                if (File.Exists(AddressComplete))
                {
                    // Built without arguments, so both chosen folders reach it only through
                    // Address1 and Address2; ShowDialog blocks until it is closed.
                    Form_Compare analysis = new Form_Compare();
                    analysis.ShowDialog();
                }

                else
                {
                    // This message omits the advice to run a new analysis that the first folder's
                    // message gives.
                    MessageBox.Show("Analysis saved in selected folder did not complete.\nPlease select a different folder.", "Error");
                    Button_Load.Enabled = true;
                    button_LoadComparison.Enabled = true;
                    Button_New.Enabled = true;
                    return;

                }

            }

            // Reached after the comparison form closes or when the second picker is cancelled; in
            // both cases all three buttons come back on, again without checking ComparisonActive.
            Button_Load.Enabled = true;
            button_LoadComparison.Enabled = true;
            Button_New.Enabled = true;
        }

        /// <summary>
        /// Shows the about form modally and releases it afterwards.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_About about = new Form_About();
            about.ShowDialog();
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so Dispose
            // here frees its resources once the dialog returns.
            about.Dispose();
        }

        /// <summary>
        /// Lets a user who was locked out at start-up try registration again; the menu item is
        /// enabled only while RegistrationComplete is 0.
        /// </summary>
        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fresh registration form each time; its result arrives only through the static
            // RegistrationComplete.
            Form_Registration registration = new Form_Registration();
            registration.ShowDialog();

            // Same rule as the Load handler: 0 keeps the tool locked and Register available, any
            // other value unlocks it.
            if (RegistrationComplete == 0)
            {
                button_LoadComparison.Enabled = false;
                Button_Load.Enabled = false;
                Button_New.Enabled = false;
                registerToolStripMenuItem.Enabled = true;
            }
            else
            {
                // As elsewhere, only the first assignment depends on ComparisonActive; Register is
                // always disabled once registration succeeds, so the menu item cannot be used
                // twice.
                if (ComparisonActive == 1) button_LoadComparison.Enabled = true; registerToolStripMenuItem.Enabled = false;
                Button_Load.Enabled = true;
                Button_New.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the published description of the global resilience analysis method.
        /// </summary>
        private void globalResilienceAnalysisMethodologyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts a process with the paper's web address, leaving it to the system's default
            // handler for web links to open it.
            System.Diagnostics.Process.Start("https://doi.org/10.1016/j.watres.2016.10.011");
        }
    }
}
