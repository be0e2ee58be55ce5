/*
 * Handles the events of a form that compares two analyses side by side, with one map and one set
 * of result tables per analysis and a shared chart. The two maps are rebuilt from shapefiles in
 * the folders Form_HomePage.Address1 and Form_HomePage.Address2, then passed to
 * ToolCriticality.CompareCriticality. The combo boxes write the shared integer fields
 * SystemFailMeasure, LOS and LOS_measure. LOS and LOS_measure choose one of nine groups of six
 * tables for PlotCurves. Redraws only happen once InitComplete is 1, so selection changes made
 * while the form is still being set up do not start a redraw. Closing the form empties every
 * result table, and the detail link counts lines in a text file from each folder before opening a
 * summary dialog.
 */
using DotSpatial.Controls;
using DotSpatial.Symbology;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace GRA_Programme
{
    public partial class Form_Compare : Form
    {
        //Methods
        private void UpdateMaps()
        {
            //Clear map layers
            ResetMap();
            // Any exception from the criticality call is caught here and reported, so the form
            // stays open. The maps keep whatever ResetMap left on them, which is plain grey base
            // layers with no criticality shown.
            try
            {
                //Show component criticality on both maps
                ToolCriticality.CompareCriticality(
                 this.map_WDS1, this.map_WDS2, SystemFailMode1, UptoSingleStressResults1, UptoSingleStressResults2, LOS, LOS_measure,
                 NumComponents1, NumComponents2);
            }
            catch (Exception Exc)
            {
                // Exc.ToString() gives the exception type, message and stack trace, not only the
                // message, so the box can be long.
                MessageBox.Show("Map update failed:\n\n " + Exc.ToString(), "Error");
            }
        }
        /// <summary>
        /// Rebuilds both maps from scratch with the same six layer names and styles. Map 1 reads
        /// from Address1 and map 2 from Address2, so the two maps differ only in the source folder.
        /// UpdateMaps calls this before each criticality overlay, so every overlay starts from bare
        /// layers and never stacks on an earlier one.
        /// </summary>
        private void ResetMap()
        {
            // One try block covers both maps. If a load on map 1 throws, control jumps to the
            // catch and map 2 is neither cleared nor reloaded, so it keeps its earlier layers.
            try
            {
                //Set up map 1
                this.map_WDS1.Layers.Clear();
                // Point layers use the overload that takes a marker shape and size. Junctions are
                // light grey ellipses of size 7.
                ToolShp.LoadShp(this.map_WDS1, "Junction", Color.LightGray, PointShape.Ellipse, 7, Form_HomePage.Address1);
                // Tanks use the same size as junctions but a rectangle marker and a darker grey,
                // so the two can be told apart.
                ToolShp.LoadShp(this.map_WDS1, "Tank", Color.DarkGray, PointShape.Rectangle, 7, Form_HomePage.Address1);
                // Reservoirs are drawn as the largest markers, at size 9 against 7 for the other
                // point layers, and are the only layer drawn in black.
                ToolShp.LoadShp(this.map_WDS1, "Reservoir", Color.Black, PointShape.Rectangle, 9, Form_HomePage.Address1);
                // Line layers use the overload without a marker shape. The number is a width, 1
                // for pipes, so pipes draw thinner than pumps and valves.
                ToolShp.LoadShp(this.map_WDS1, "Pipe", Color.DarkGray, 1, Form_HomePage.Address1);
                // Pumps and valves share width 3 and differ only in colour.
                ToolShp.LoadShp(this.map_WDS1, "Pump", Color.LightGray, 3, Form_HomePage.Address1);
                // Valves are the last of the six layers loaded for map 1, after all point layers
                // and pipes.
                ToolShp.LoadShp(this.map_WDS1, "Valve", Color.DarkGray, 3, Form_HomePage.Address1);
                // Redraws map 1 now that its layer list has been rebuilt.
                this.map_WDS1.ResetBuffer();

                //Set up map 2
                this.map_WDS2.Layers.Clear();
                // The load order and styles repeat those of map 1 exactly, so any change to one
                // map's styling has to be made on both to keep them comparable.
                ToolShp.LoadShp(this.map_WDS2, "Junction", Color.LightGray, PointShape.Ellipse, 7, Form_HomePage.Address2);
                // Tank layer for map 2, with the same rectangle marker, size and grey as map 1.
                ToolShp.LoadShp(this.map_WDS2, "Tank", Color.DarkGray, PointShape.Rectangle, 7, Form_HomePage.Address2);
                // Reservoir layer for map 2, with the same black size 9 rectangles as map 1.
                ToolShp.LoadShp(this.map_WDS2, "Reservoir", Color.Black, PointShape.Rectangle, 9, Form_HomePage.Address2);
                // Pipe layer for map 2, width 1, read from the second analysis folder.
                ToolShp.LoadShp(this.map_WDS2, "Pipe", Color.DarkGray, 1, Form_HomePage.Address2);
                // Pump layer for map 2, width 3 in light grey.
                ToolShp.LoadShp(this.map_WDS2, "Pump", Color.LightGray, 3, Form_HomePage.Address2);
                // Valve layer for map 2, width 3 in dark grey, the last layer added.
                ToolShp.LoadShp(this.map_WDS2, "Valve", Color.DarkGray, 3, Form_HomePage.Address2);
                // Redraws map 2 after its layers are rebuilt.
                this.map_WDS2.ResetBuffer();
            }
            catch (Exception Exc)
            {
                // A failure here means at least one map may be empty or only partly loaded, since
                // Layers.Clear ran before the loads.
                MessageBox.Show("Map reset failed:\n\n " + Exc.ToString(), "Error");
            }
        }
        /// <summary>
        /// Empties all 56 result tables, 28 per analysis: one single stress table plus 27 multiple
        /// stress tables (P, S and C, times Dur, Mag1 and Mag2, times Min, Mean and Max). For each
        /// analysis the columns are cleared first and the rows second. Nothing cancels the close,
        /// so e is never read.
        /// </summary>
        private void Form_Compare_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //Clear memory before closing
            UptoSingleStressResults1.Columns.Clear();
            // The 27 multiple stress tables follow one fixed naming pattern. A new table for
            // analysis 1 must be added both to this column block and to the row block below it.
            MultipleStressResults_P_DurMin1.Columns.Clear();
            MultipleStressResults_P_DurMean1.Columns.Clear();
            MultipleStressResults_P_DurMax1.Columns.Clear();
            MultipleStressResults_S_DurMin1.Columns.Clear();
            MultipleStressResults_S_DurMean1.Columns.Clear();
            MultipleStressResults_S_DurMax1.Columns.Clear();
            MultipleStressResults_C_DurMin1.Columns.Clear();
            MultipleStressResults_C_DurMean1.Columns.Clear();
            MultipleStressResults_C_DurMax1.Columns.Clear();
            MultipleStressResults_P_Mag1Min1.Columns.Clear();
            MultipleStressResults_P_Mag1Mean1.Columns.Clear();
            MultipleStressResults_P_Mag1Max1.Columns.Clear();
            MultipleStressResults_S_Mag1Min1.Columns.Clear();
            MultipleStressResults_S_Mag1Mean1.Columns.Clear();
            MultipleStressResults_S_Mag1Max1.Columns.Clear();
            MultipleStressResults_C_Mag1Min1.Columns.Clear();
            MultipleStressResults_C_Mag1Mean1.Columns.Clear();
            MultipleStressResults_C_Mag1Max1.Columns.Clear();
            MultipleStressResults_P_Mag2Min1.Columns.Clear();
            MultipleStressResults_P_Mag2Mean1.Columns.Clear();
            MultipleStressResults_P_Mag2Max1.Columns.Clear();
            MultipleStressResults_S_Mag2Min1.Columns.Clear();
            MultipleStressResults_S_Mag2Mean1.Columns.Clear();
            MultipleStressResults_S_Mag2Max1.Columns.Clear();
            MultipleStressResults_C_Mag2Min1.Columns.Clear();
            MultipleStressResults_C_Mag2Mean1.Columns.Clear();
            MultipleStressResults_C_Mag2Max1.Columns.Clear();

            // Row clears for analysis 1 run in the same table order as the column clears above.
            UptoSingleStressResults1.Clear();
            MultipleStressResults_P_DurMin1.Clear();
            MultipleStressResults_P_DurMean1.Clear();
            MultipleStressResults_P_DurMax1.Clear();
            MultipleStressResults_S_DurMin1.Clear();
            MultipleStressResults_S_DurMean1.Clear();
            MultipleStressResults_S_DurMax1.Clear();
            MultipleStressResults_C_DurMin1.Clear();
            MultipleStressResults_C_DurMean1.Clear();
            MultipleStressResults_C_DurMax1.Clear();
            MultipleStressResults_P_Mag1Min1.Clear();
            MultipleStressResults_P_Mag1Mean1.Clear();
            MultipleStressResults_P_Mag1Max1.Clear();
            MultipleStressResults_S_Mag1Min1.Clear();
            MultipleStressResults_S_Mag1Mean1.Clear();
            MultipleStressResults_S_Mag1Max1.Clear();
            MultipleStressResults_C_Mag1Min1.Clear();
            MultipleStressResults_C_Mag1Mean1.Clear();
            MultipleStressResults_C_Mag1Max1.Clear();
            MultipleStressResults_P_Mag2Min1.Clear();
            MultipleStressResults_P_Mag2Mean1.Clear();
            MultipleStressResults_P_Mag2Max1.Clear();
            MultipleStressResults_S_Mag2Min1.Clear();
            MultipleStressResults_S_Mag2Mean1.Clear();
            MultipleStressResults_S_Mag2Max1.Clear();
            MultipleStressResults_C_Mag2Min1.Clear();
            MultipleStressResults_C_Mag2Mean1.Clear();
            MultipleStressResults_C_Mag2Max1.Clear();

            // Same sequence for analysis 2. Its tables have the same names as analysis 1 with a
            // trailing 2 instead of 1.
            UptoSingleStressResults2.Columns.Clear();
            MultipleStressResults_P_DurMin2.Columns.Clear();
            MultipleStressResults_P_DurMean2.Columns.Clear();
            MultipleStressResults_P_DurMax2.Columns.Clear();
            MultipleStressResults_S_DurMin2.Columns.Clear();
            MultipleStressResults_S_DurMean2.Columns.Clear();
            MultipleStressResults_S_DurMax2.Columns.Clear();
            MultipleStressResults_C_DurMin2.Columns.Clear();
            MultipleStressResults_C_DurMean2.Columns.Clear();
            MultipleStressResults_C_DurMax2.Columns.Clear();
            MultipleStressResults_P_Mag1Min2.Columns.Clear();
            MultipleStressResults_P_Mag1Mean2.Columns.Clear();
            MultipleStressResults_P_Mag1Max2.Columns.Clear();
            MultipleStressResults_S_Mag1Min2.Columns.Clear();
            MultipleStressResults_S_Mag1Mean2.Columns.Clear();
            MultipleStressResults_S_Mag1Max2.Columns.Clear();
            MultipleStressResults_C_Mag1Min2.Columns.Clear();
            MultipleStressResults_C_Mag1Mean2.Columns.Clear();
            MultipleStressResults_C_Mag1Max2.Columns.Clear();
            MultipleStressResults_P_Mag2Min2.Columns.Clear();
            MultipleStressResults_P_Mag2Mean2.Columns.Clear();
            MultipleStressResults_P_Mag2Max2.Columns.Clear();
            MultipleStressResults_S_Mag2Min2.Columns.Clear();
            MultipleStressResults_S_Mag2Mean2.Columns.Clear();
            MultipleStressResults_S_Mag2Max2.Columns.Clear();
            MultipleStressResults_C_Mag2Min2.Columns.Clear();
            MultipleStressResults_C_Mag2Mean2.Columns.Clear();
            MultipleStressResults_C_Mag2Max2.Columns.Clear();

            // Rows of analysis 2 tables are cleared last. No table is disposed here, only
            // emptied.
            UptoSingleStressResults2.Clear();
            // Row clears for the remaining analysis 2 multiple stress tables, in the same order as
            // their column clears.
            MultipleStressResults_P_DurMin2.Clear();
            MultipleStressResults_P_DurMean2.Clear();
            MultipleStressResults_P_DurMax2.Clear();
            MultipleStressResults_S_DurMin2.Clear();
            MultipleStressResults_S_DurMean2.Clear();
            MultipleStressResults_S_DurMax2.Clear();
            MultipleStressResults_C_DurMin2.Clear();
            MultipleStressResults_C_DurMean2.Clear();
            MultipleStressResults_C_DurMax2.Clear();
            MultipleStressResults_P_Mag1Min2.Clear();
            MultipleStressResults_P_Mag1Mean2.Clear();
            MultipleStressResults_P_Mag1Max2.Clear();
            MultipleStressResults_S_Mag1Min2.Clear();
            MultipleStressResults_S_Mag1Mean2.Clear();
            MultipleStressResults_S_Mag1Max2.Clear();
            MultipleStressResults_C_Mag1Min2.Clear();
            MultipleStressResults_C_Mag1Mean2.Clear();
            MultipleStressResults_C_Mag1Max2.Clear();
            MultipleStressResults_P_Mag2Min2.Clear();
            MultipleStressResults_P_Mag2Mean2.Clear();
            MultipleStressResults_P_Mag2Max2.Clear();
            MultipleStressResults_S_Mag2Min2.Clear();
            MultipleStressResults_S_Mag2Mean2.Clear();
            MultipleStressResults_S_Mag2Max2.Clear();
            MultipleStressResults_C_Mag2Min2.Clear();
            MultipleStressResults_C_Mag2Mean2.Clear();
            MultipleStressResults_C_Mag2Max2.Clear();
        }
        /// <summary>
        /// Sets SystemFailMeasure and redraws only the curves. Unlike the LOS handlers it does not
        /// call UpdateMaps, because the map call does not take SystemFailMeasure as an argument.
        /// </summary>
        private void comboBox_SystemFailMeasure_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            //Change SystemFailMeasure
            if (comboBox_SystemFailMeasure.SelectedIndex == 0)
            {
                // Combo index 0 maps to measure value 1. Any index other than 0 or 1, such as -1
                // when nothing is selected, leaves the current value unchanged.
                SystemFailMeasure = 1;
            }
            // Index 1 maps to value 2. These are independent ifs, not an else chain, but at most
            // one of them can match.
            if (comboBox_SystemFailMeasure.SelectedIndex == 1)
            {
                // Measure value 2, which PlotCurves receives as its SystemFailMeasure argument.
                SystemFailMeasure = 2;
            }

            //Update resilience curves
            if (InitComplete == 1)
            {

                // Any exception from the chart update is reported in a message box instead of
                // leaving the handler.
                try
                {
                    // When either analysis has AnalysisType 1, no curves are drawn at all. The
                    // chart gets a notice title and is hidden, and PlotCurves is skipped even if
                    // the other analysis has curve data.
                    if (AnalysisType1 == 1 || AnalysisType2 == 1)
                    {
                        // Writes the notice to the chart title named "ChartTitle", which is then
                        // hidden together with the chart on the next line.
                        chart_CurveComparison.Titles["ChartTitle"].Text = "Plot unavailable for single component failure analyses";
                        // Hides the whole chart control, so the notice title is not visible either
                        // while this branch holds.
                        chart_CurveComparison.Visible = false;
                    }

                    else
                    {
                        // LOS chooses the P tables (1), S tables (2) or C tables (3). LOS_measure
                        // then chooses the Dur (1), Mag1 (2) or Mag2 (3) tables. For example, LOS
                        // = 2 with LOS_measure = 3 picks the six S_Mag2 tables. A value outside 1
                        // to 3 matches no branch, so PlotCurves is not called and the chart keeps
                        // its last plot.
                        if (LOS == 1)
                        {
                            // Duration tables for LOS 1.
                            if (LOS_measure == 1)
                            {
                                // PlotCurves always takes its tables in pairs per statistic: Min1,
                                // Min2, then Mean1, Mean2, then Max1, Max2. That is analysis 1
                                // then analysis 2 for each statistic, not all three of one
                                // analysis first.
                                PlotCurves(MultipleStressResults_P_DurMin1, MultipleStressResults_P_DurMin2, MultipleStressResults_P_DurMean1, MultipleStressResults_P_DurMean2, MultipleStressResults_P_DurMax1,
                                  MultipleStressResults_P_DurMax2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // First magnitude set for LOS 1.
                            if (LOS_measure == 2)
                            {
                                // The scalar arguments after the six tables are identical in every
                                // branch. Only the table group changes between branches.
                                PlotCurves(MultipleStressResults_P_Mag1Min1, MultipleStressResults_P_Mag1Min2, MultipleStressResults_P_Mag1Mean1, MultipleStressResults_P_Mag1Mean2, MultipleStressResults_P_Mag1Max1,
                                  MultipleStressResults_P_Mag1Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // Second magnitude set for LOS 1.
                            if (LOS_measure == 3)
                            {
                                // P_Mag2 tables in the same Min, Mean, Max pair order.
                                PlotCurves(MultipleStressResults_P_Mag2Min1, MultipleStressResults_P_Mag2Min2, MultipleStressResults_P_Mag2Mean1, MultipleStressResults_P_Mag2Mean2, MultipleStressResults_P_Mag2Max1,
                                  MultipleStressResults_P_Mag2Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                        }

                        // LOS 2 branch, using the S tables.
                        if (LOS == 2)
                        {
                            // S duration tables.
                            if (LOS_measure == 1)
                            {
                                // The same call shape as the P branch, with S in place of P.
                                PlotCurves(MultipleStressResults_S_DurMin1, MultipleStressResults_S_DurMin2, MultipleStressResults_S_DurMean1, MultipleStressResults_S_DurMean2, MultipleStressResults_S_DurMax1,
                                  MultipleStressResults_S_DurMax2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // S first magnitude tables.
                            if (LOS_measure == 2)
                            {
                                // S_Mag1 group, paired by statistic as before.
                                PlotCurves(MultipleStressResults_S_Mag1Min1, MultipleStressResults_S_Mag1Min2, MultipleStressResults_S_Mag1Mean1, MultipleStressResults_S_Mag1Mean2, MultipleStressResults_S_Mag1Max1,
                                  MultipleStressResults_S_Mag1Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // S second magnitude tables.
                            if (LOS_measure == 3)
                            {
                                // S_Mag2 group.
                                PlotCurves(MultipleStressResults_S_Mag2Min1, MultipleStressResults_S_Mag2Min2, MultipleStressResults_S_Mag2Mean1, MultipleStressResults_S_Mag2Mean2, MultipleStressResults_S_Mag2Max1,
                                  MultipleStressResults_S_Mag2Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                        }

                        // LOS 3 branch, using the C tables.
                        if (LOS == 3)
                        {
                            // C duration tables.
                            if (LOS_measure == 1)
                            {
                                // C_Dur group, paired by statistic.
                                PlotCurves(MultipleStressResults_C_DurMin1, MultipleStressResults_C_DurMin2, MultipleStressResults_C_DurMean1, MultipleStressResults_C_DurMean2, MultipleStressResults_C_DurMax1,
                                  MultipleStressResults_C_DurMax2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // C first magnitude tables.
                            if (LOS_measure == 2)
                            {
                                // C_Mag1 group.
                                PlotCurves(MultipleStressResults_C_Mag1Min1, MultipleStressResults_C_Mag1Min2, MultipleStressResults_C_Mag1Mean1, MultipleStressResults_C_Mag1Mean2, MultipleStressResults_C_Mag1Max1,
                                  MultipleStressResults_C_Mag1Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // C second magnitude tables.
                            if (LOS_measure == 3)
                            {
                                // C_Mag2 group, the last of the nine combinations.
                                PlotCurves(MultipleStressResults_C_Mag2Min1, MultipleStressResults_C_Mag2Min2, MultipleStressResults_C_Mag2Mean1, MultipleStressResults_C_Mag2Mean2, MultipleStressResults_C_Mag2Max1,
                                  MultipleStressResults_C_Mag2Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                        }
                    }
                }
                catch (Exception Exc)
                {
                    // Reports the failure but leaves LOS, LOS_measure and SystemFailMeasure at
                    // their new values, so later redraws use the new settings.
                    MessageBox.Show("Response curve update failed:\n\n " + Exc.ToString(), "Error");
                }
            }
        }
        /// <summary>
        /// Sets LOS, then refreshes the maps before the curves. The map refresh goes through
        /// ResetMap and CompareCriticality, which takes LOS as an argument, so the maps depend on
        /// this value as well as the curves.
        /// </summary>
        private void comboBox_LOS_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            //Change LOS
            if (comboBox_LOS.SelectedIndex == 0)
            {
                // Index 0 maps to LOS 1. Indexes outside 0 to 2 leave LOS unchanged but still
                // trigger both redraws once InitComplete is 1.
                LOS = 1;
            }
            // Index 1 maps to LOS 2.
            if (comboBox_LOS.SelectedIndex == 1)
            {
                // LOS 2 selects the S tables in the curve branches below.
                LOS = 2;
            }
            // Index 2 maps to LOS 3.
            if (comboBox_LOS.SelectedIndex == 2)
            {
                // LOS 3 selects the C tables.
                LOS = 3;
            }

            //Update maps
            if (InitComplete == 1) UpdateMaps();

            //Update resilience curves
            if (InitComplete == 1)
            {

                // The maps were already refreshed above under their own try, so a failure in the
                // curve update does not undo the new maps.
                try
                {
                    // Same rule as in the measure handler: if either analysis has AnalysisType 1,
                    // the chart is hidden instead of plotted.
                    if (AnalysisType1 == 1 || AnalysisType2 == 1)
                    {
                        // Notice text written to the hidden chart title.
                        chart_CurveComparison.Titles["ChartTitle"].Text = "Plot unavailable for single component failure analyses";
                        // The chart stays hidden for this pair of analyses whatever LOS is chosen.
                        chart_CurveComparison.Visible = false;
                    }

                    else
                    {
                        // Same nine-way table choice as in the SystemFailMeasure handler, driven
                        // by the LOS just set.
                        if (LOS == 1)
                        {
                            // P duration tables.
                            if (LOS_measure == 1)
                            {
                                // Pairs per statistic: Min1, Min2, Mean1, Mean2, Max1, Max2.
                                PlotCurves(MultipleStressResults_P_DurMin1, MultipleStressResults_P_DurMin2, MultipleStressResults_P_DurMean1, MultipleStressResults_P_DurMean2, MultipleStressResults_P_DurMax1,
                                  MultipleStressResults_P_DurMax2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // P first magnitude tables.
                            if (LOS_measure == 2)
                            {
                                // P_Mag1 group.
                                PlotCurves(MultipleStressResults_P_Mag1Min1, MultipleStressResults_P_Mag1Min2, MultipleStressResults_P_Mag1Mean1, MultipleStressResults_P_Mag1Mean2, MultipleStressResults_P_Mag1Max1,
                                  MultipleStressResults_P_Mag1Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // P second magnitude tables.
                            if (LOS_measure == 3)
                            {
                                // P_Mag2 group.
                                PlotCurves(MultipleStressResults_P_Mag2Min1, MultipleStressResults_P_Mag2Min2, MultipleStressResults_P_Mag2Mean1, MultipleStressResults_P_Mag2Mean2, MultipleStressResults_P_Mag2Max1,
                                  MultipleStressResults_P_Mag2Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                        }

                        // S tables for LOS 2.
                        if (LOS == 2)
                        {
                            // S duration tables.
                            if (LOS_measure == 1)
                            {
                                // S_Dur group.
                                PlotCurves(MultipleStressResults_S_DurMin1, MultipleStressResults_S_DurMin2, MultipleStressResults_S_DurMean1, MultipleStressResults_S_DurMean2, MultipleStressResults_S_DurMax1,
                                  MultipleStressResults_S_DurMax2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // S first magnitude tables.
                            if (LOS_measure == 2)
                            {
                                // S_Mag1 group.
                                PlotCurves(MultipleStressResults_S_Mag1Min1, MultipleStressResults_S_Mag1Min2, MultipleStressResults_S_Mag1Mean1, MultipleStressResults_S_Mag1Mean2, MultipleStressResults_S_Mag1Max1,
                                  MultipleStressResults_S_Mag1Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // S second magnitude tables.
                            if (LOS_measure == 3)
                            {
                                // S_Mag2 group.
                                PlotCurves(MultipleStressResults_S_Mag2Min1, MultipleStressResults_S_Mag2Min2, MultipleStressResults_S_Mag2Mean1, MultipleStressResults_S_Mag2Mean2, MultipleStressResults_S_Mag2Max1,
                                  MultipleStressResults_S_Mag2Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                        }

                        // C tables for LOS 3.
                        if (LOS == 3)
                        {
                            // C duration tables.
                            if (LOS_measure == 1)
                            {
                                // C_Dur group.
                                PlotCurves(MultipleStressResults_C_DurMin1, MultipleStressResults_C_DurMin2, MultipleStressResults_C_DurMean1, MultipleStressResults_C_DurMean2, MultipleStressResults_C_DurMax1,
                                  MultipleStressResults_C_DurMax2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // C first magnitude tables.
                            if (LOS_measure == 2)
                            {
                                // C_Mag1 group.
                                PlotCurves(MultipleStressResults_C_Mag1Min1, MultipleStressResults_C_Mag1Min2, MultipleStressResults_C_Mag1Mean1, MultipleStressResults_C_Mag1Mean2, MultipleStressResults_C_Mag1Max1,
                                  MultipleStressResults_C_Mag1Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // C second magnitude tables.
                            if (LOS_measure == 3)
                            {
                                // C_Mag2 group.
                                PlotCurves(MultipleStressResults_C_Mag2Min1, MultipleStressResults_C_Mag2Min2, MultipleStressResults_C_Mag2Mean1, MultipleStressResults_C_Mag2Mean2, MultipleStressResults_C_Mag2Max1,
                                  MultipleStressResults_C_Mag2Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                        }
                    }
                }
                catch (Exception Exc)
                {
                    // Only the curve update is reported here. Map errors were already reported
                    // inside UpdateMaps.
                    MessageBox.Show("Response curve update failed:\n\n " + Exc.ToString(), "Error");
                }
            }
        }
        /// <summary>
        /// Sets LOS_measure and refreshes maps and curves in the same order as the LOS handler.
        /// CompareCriticality receives LOS_measure too, so both views change together.
        /// </summary>
        private void comboBox_LOSmeasure_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            //Change LOS Measure
            if (comboBox_LOSmeasure.SelectedIndex == 0)
            {
                // Index 0 maps to measure 1, the Dur tables.
                LOS_measure = 1;
            }
            // Index 1 maps to measure 2.
            if (comboBox_LOSmeasure.SelectedIndex == 1)
            {
                // Measure 2 selects the Mag1 tables.
                LOS_measure = 2;
            }
            // Index 2 maps to measure 3.
            if (comboBox_LOSmeasure.SelectedIndex == 2)
            {
                // Measure 3 selects the Mag2 tables.
                LOS_measure = 3;
            }

            //Update maps
            if (InitComplete == 1) UpdateMaps();

            //Update resilience curves
            if (InitComplete == 1)
            {

                // Curve update guarded separately from the map update above.
                try
                {
                    // Hidden chart when either analysis has AnalysisType 1.
                    if (AnalysisType1 == 1 || AnalysisType2 == 1)
                    {
                        // Notice title for the hidden chart.
                        chart_CurveComparison.Titles["ChartTitle"].Text = "Plot unavailable for single component failure analyses";
                        // Hides the chart control.
                        chart_CurveComparison.Visible = false;
                    }

                    else
                    {
                        // Nine-way choice by LOS, then by the LOS_measure just set.
                        if (LOS == 1)
                        {
                            // P duration tables.
                            if (LOS_measure == 1)
                            {
                                // P_Dur group, paired by statistic.
                                PlotCurves(MultipleStressResults_P_DurMin1, MultipleStressResults_P_DurMin2, MultipleStressResults_P_DurMean1, MultipleStressResults_P_DurMean2, MultipleStressResults_P_DurMax1,
                                  MultipleStressResults_P_DurMax2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // P first magnitude tables.
                            if (LOS_measure == 2)
                            {
                                // P_Mag1 group.
                                PlotCurves(MultipleStressResults_P_Mag1Min1, MultipleStressResults_P_Mag1Min2, MultipleStressResults_P_Mag1Mean1, MultipleStressResults_P_Mag1Mean2, MultipleStressResults_P_Mag1Max1,
                                  MultipleStressResults_P_Mag1Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // P second magnitude tables.
                            if (LOS_measure == 3)
                            {
                                // P_Mag2 group.
                                PlotCurves(MultipleStressResults_P_Mag2Min1, MultipleStressResults_P_Mag2Min2, MultipleStressResults_P_Mag2Mean1, MultipleStressResults_P_Mag2Mean2, MultipleStressResults_P_Mag2Max1,
                                  MultipleStressResults_P_Mag2Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                        }

                        // S tables for LOS 2.
                        if (LOS == 2)
                        {
                            // S duration tables.
                            if (LOS_measure == 1)
                            {
                                // S_Dur group.
                                PlotCurves(MultipleStressResults_S_DurMin1, MultipleStressResults_S_DurMin2, MultipleStressResults_S_DurMean1, MultipleStressResults_S_DurMean2, MultipleStressResults_S_DurMax1,
                                  MultipleStressResults_S_DurMax2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // S first magnitude tables.
                            if (LOS_measure == 2)
                            {
                                // S_Mag1 group.
                                PlotCurves(MultipleStressResults_S_Mag1Min1, MultipleStressResults_S_Mag1Min2, MultipleStressResults_S_Mag1Mean1, MultipleStressResults_S_Mag1Mean2, MultipleStressResults_S_Mag1Max1,
                                  MultipleStressResults_S_Mag1Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // S second magnitude tables.
                            if (LOS_measure == 3)
                            {
                                // S_Mag2 group.
                                PlotCurves(MultipleStressResults_S_Mag2Min1, MultipleStressResults_S_Mag2Min2, MultipleStressResults_S_Mag2Mean1, MultipleStressResults_S_Mag2Mean2, MultipleStressResults_S_Mag2Max1,
                                  MultipleStressResults_S_Mag2Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                        }

                        // C tables for LOS 3.
                        if (LOS == 3)
                        {
                            // C duration tables.
                            if (LOS_measure == 1)
                            {
                                // C_Dur group.
                                PlotCurves(MultipleStressResults_C_DurMin1, MultipleStressResults_C_DurMin2, MultipleStressResults_C_DurMean1, MultipleStressResults_C_DurMean2, MultipleStressResults_C_DurMax1,
                                  MultipleStressResults_C_DurMax2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // C first magnitude tables.
                            if (LOS_measure == 2)
                            {
                                // C_Mag1 group.
                                PlotCurves(MultipleStressResults_C_Mag1Min1, MultipleStressResults_C_Mag1Min2, MultipleStressResults_C_Mag1Mean1, MultipleStressResults_C_Mag1Mean2, MultipleStressResults_C_Mag1Max1,
                                  MultipleStressResults_C_Mag1Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                            // C second magnitude tables.
                            if (LOS_measure == 3)
                            {
                                // C_Mag2 group.
                                PlotCurves(MultipleStressResults_C_Mag2Min1, MultipleStressResults_C_Mag2Min2, MultipleStressResults_C_Mag2Mean1, MultipleStressResults_C_Mag2Mean2, MultipleStressResults_C_Mag2Max1,
                                  MultipleStressResults_C_Mag2Max2, NumComponents1, NumComponents2, SystemFailMeasure, SystemFailMode2, LOS, LOS_measure, MaxMag1, MaxMag2, AnalysisType2);
                            }
                        }
                    }
                }
                catch (Exception Exc)
                {
                    // Same report as in the other two handlers.
                    MessageBox.Show("Response curve update failed:\n\n " + Exc.ToString(), "Error");
                }
            }
        }
        /// <summary>
        /// Reads FailedSims.txt from each analysis folder and counts two things per file: every
        /// line, and the lines whose text starts with the character "0". Both counts are passed
        /// with the stored run settings to the summary dialog. For example, a file of three lines,
        /// two of them starting with "0", gives a fail count of 3 and a pipe break count of 2.
        /// </summary>
        private void linkLabel_MoreDetail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Analysis 1
            StreamReader SR1 = new StreamReader(Form_HomePage.Address1 + "\\FailedSims.txt");
            // Total number of lines read from the first file.
            int CountFail1 = 0;
            // Only lines starting with "0" are counted here. A leading space or any other first
            // character is not counted.
            int CountPipeBreak1 = 0;
            // Holds the current line. ReadLine only returns null at the end of the stream, which
            // the Peek check rules out.
            String line1 = "";
            // Peek returns -1 at the end of the stream, so the loop reads every line exactly once.
            // An empty file gives 0 for both counts.
            while (SR1.Peek() >= 0)
            {
                // Reads the next line.
                line1 = SR1.ReadLine();
                // Every line is counted, including blank ones.
                CountFail1++;
                // StartsWith is case-sensitive and culture-sensitive, but that makes no difference
                // for the digit "0".
                if (line1.StartsWith("0")) { CountPipeBreak1++; }
            }
            // Closes the first reader before the second file is opened.
            SR1.Close();

            //Analysis 2
            StreamReader SR2 = new StreamReader(Form_HomePage.Address2 + "\\FailedSims.txt");
            // Counts for analysis 2 start again from zero. Nothing is carried over from analysis
            // 1.
            int CountFail2 = 0;
            // Lines starting with "0" in the second file.
            int CountPipeBreak2 = 0;
            // Reuses the line variable from analysis 1. It is reset here, though every value is
            // overwritten by ReadLine before use.
            line1 = "";
            // Same end-of-stream test as for the first file.
            while (SR2.Peek() >= 0)
            {
                // Next line of the second file.
                line1 = SR2.ReadLine();
                // Every line of the second file is counted.
                CountFail2++;
                // Same leading "0" test as for analysis 1.
                if (line1.StartsWith("0")) { CountPipeBreak2++; }
            }
            // Closes the second reader.
            SR2.Close();

            //Show details
            Form_SummaryComparison Form_SummD = new Form_SummaryComparison(NameWDS1, NameWDS2, NameRun1, NameRun2, AnalysisType1, AnalysisType2, SystemFailMode1, SystemFailMode2,
              SimDuration1, SimDuration2, SystemFailStart1, SystemFailStart2, SystemFailDur1, SystemFailDur2, DemIncrease1, DemIncrease2, ContamRate1, ContamRate2, LimPressure1, LimPressure2,
              LimContam1, LimContam2, NumRandom1, NumRandom2, Seed1, Seed2, CountFail1, CountFail2, CountPipeBreak1, CountPipeBreak2);
            // ShowDialog blocks this handler until the summary form closes.
            Form_SummD.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            Form_SummD.Dispose();

        }
        /// <summary>
        /// Menu handler that opens the methodology reference.
        /// </summary>
        private void globalResilienceAnalysisMethodologyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the address to Process.Start, which opens it with the system's default
            // handler. Nothing here checks whether that succeeds.
            System.Diagnostics.Process.Start("https://doi.org/10.1016/j.watres.2016.10.011");
        }
    }
}
