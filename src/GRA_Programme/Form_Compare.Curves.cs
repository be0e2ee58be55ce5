/*
 * Fills a comparison line chart with failure scenario response curves from two model runs, drawing
 * min, mean and max curves for each run from three result tables per run. PlotCurves first picks
 * the x column from the failure measure and failed component type, and the y column from the level
 * of service code and its measure, then binds those columns to six named series. It then styles
 * the series so run 1 is drawn solid and run 2 dotted, and sets the chart title and both axis
 * titles from the same codes. Finally it fixes the axis extents from the larger of the two runs'
 * component counts and magnitudes. The only state it changes is the chart_CurveComparison control,
 * whose series, title and chart area it looks up by name or index.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DotSpatial.Controls;
using DotSpatial.Controls.Header;
using DotSpatial.Data;
using DotSpatial.Symbology;
using DotSpatial.Topology;

namespace GRA_Programme
{
    // Form_Compare : Class to control the form to compare model run results.

    public partial class Form_Compare : Form
    {
        // PlotCurves : Subroutine to plot failure scenario response curves of two model runs
        //              and set up the chart titles, axis labels and axis extents.

        private void PlotCurves(DataTable MultipleStressResults_min1, DataTable MultipleStressResults_min2, DataTable MultipleStressResults_mean1, DataTable MultipleStressResults_mean2, DataTable MultipleStressResults_max1, DataTable MultipleStressResults_max2, Int32 NumComponents1, Int32 NumComponents2, Int32 SystemFailMeasure, Int32 SystemFailMode, Int32 LOS, Int32 LOS_measure, Int32 MaxMag1, Int32 MaxMag2, Int32 AnalysisType2)
        {

            // Determine whether the number or the percentage of failed components is plotted on the x axis

            if (SystemFailMeasure == 1)
            {

                // Add data for (1) and (2) to line charts
                // (1) Hydraulic performance (pressure)

                if (SystemFailMode == 1)
                {
                    // The LOS code picks the family of y columns: 1 reads the pressure failure
                    // columns, 2 the supply failure columns and 3 the contamination columns. The
                    // three if blocks are tested one after another rather than chained with else.
                    // Because LOS holds one value, at most one of them matches, and a value
                    // outside 1 to 3 binds nothing for this failure mode.
                    if (LOS == 1)
                    {
                        // LOS_measure picks the ending of the y column name: 1 for a duration in
                        // hours, 2 for a magnitude in Ml and 3 for a magnitude as a fraction. The
                        // three measure blocks differ only in that ending. The x column stays "No.
                        // pipes" throughout the count-based pipe failure branch.
                        if (LOS_measure == 1)
                        {
                            // DataBindXY takes x values from one row collection and y values from
                            // another, reading each named column from every DataRow and pairing
                            // the two by position. Here both come from the run 1 min table. For
                            // pipe failure with pressure duration, each row gives the point (No.
                            // pipes, Min pressure failure duration (hrs)).
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_min1.Rows, "Min pressure failure duration (hrs)");
                            // The mean series reads its x values from the min table and its y
                            // values from the mean table. Point i therefore joins row i of the min
                            // table with row i of the mean table, so the three tables of a run
                            // must list their rows in the same order of failed component count.
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_mean1.Rows, "Mean pressure failure duration (hrs)");
                            // Max follows the mean pattern, with x from the run 1 min table and y
                            // from the run 1 max table, paired row by row. For example, if min row
                            // 2 holds No. pipes 5 and max row 2 holds Max pressure failure
                            // duration 7.5, the plotted point is (5, 7.5).
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_max1.Rows, "Max pressure failure duration (hrs)");
                            // Run 2 series are bound from the second set of tables using the same
                            // column names. The tables of both runs must therefore carry these
                            // exact column names for the chosen failure mode and level of service.
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_min2.Rows, "Min pressure failure duration (hrs)");
                            // As for run 1, the run 2 mean curve takes its x values from the run 2
                            // min table. The min and mean tables of run 2 must therefore be
                            // row-aligned as well.
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_mean2.Rows, "Mean pressure failure duration (hrs)");
                            // The run 2 max series completes the six bindings for this
                            // combination. Every matching branch binds all six series, so after a
                            // match no curve is left holding data from an earlier combination.
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_max2.Rows, "Max pressure failure duration (hrs)");
                        }
                        // For a magnitude in Ml the y columns end in "magnitude (Ml)". The Min,
                        // Mean or Max prefix always matches the table the series reads its y
                        // values from, so each prefix is only looked up in its own table.
                        if (LOS_measure == 2)
                        {
                            // The min series again takes both axes from the run 1 min table. For
                            // example, a row with No. pipes 3 and Min pressure failure magnitude
                            // 0.8 becomes the point (3, 0.8).
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (Ml)");
                            // Mean magnitude in Ml is read from the run 1 mean table. It is still
                            // positioned on the x values of the run 1 min table.
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (Ml)");
                        }
                        // For a magnitude as a fraction the y columns end in "magnitude
                        // (fraction)". This is also the only measure for which the y axis is
                        // pinned to the range 0 to 1 at the end of the method, so values above 1
                        // in these columns would fall outside the visible plot.
                        if (LOS_measure == 3)
                        {
                            // The fraction case binds the same six series the same way as the
                            // other two measures; only the y column suffix differs.
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (fraction)");
                        }
                    }
                    // Supply failure uses the same three measures as the pressure block, with
                    // "supply failure" in place of "pressure failure" in each y column name. The x
                    // column is still "No. pipes".
                    if (LOS == 2)
                    {
                        // Supply failure duration reads columns such as "Min supply failure
                        // duration (hrs)". Each run's min, mean and max tables must carry the
                        // matching prefix.
                        if (LOS_measure == 1)
                        {
                            // For example, a run 1 min row with No. pipes 4 and Min supply failure
                            // duration (hrs) 2.0 plots the point (4, 2.0) on the "(1) Min" curve.
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_min1.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_mean1.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_max1.Rows, "Max supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_min2.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_mean2.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_max2.Rows, "Max supply failure duration (hrs)");
                        }
                        // Supply failure magnitude in Ml for pipe failures; the structure is
                        // identical to the pressure magnitude block above.
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_min1.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_max1.Rows, "Max supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_min2.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_max2.Rows, "Max supply failure magnitude (Ml)");
                        }
                        // Supply failure magnitude as a fraction; the y axis for this measure is
                        // later fixed to 0 to 1.
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_min1.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_max1.Rows, "Max supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_min2.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_max2.Rows, "Max supply failure magnitude (fraction)");
                        }
                    }
                    // For contamination the y columns read "contamination duration (hrs)",
                    // "contamination magnitude (Ml)" or "contamination magnitude (fraction)". They
                    // lack the word "failure" that the pressure and supply columns carry.
                    if (LOS == 3)
                    {
                        // Contamination duration for pipe failures, the first of three
                        // contamination measures.
                        if (LOS_measure == 1)
                        {
                            // A full lookup traced through this branch: SystemFailMeasure 1,
                            // SystemFailMode 1, LOS 3 and LOS_measure 1 bind x from "No. pipes"
                            // and y from "Min contamination duration (hrs)" for the run 1 min
                            // series.
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_min1.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_mean1.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_max1.Rows, "Max contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_min2.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_mean2.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_max2.Rows, "Max contamination duration (hrs)");
                        }
                        // Contamination magnitude in Ml; the y axis title set later describes it
                        // as Ml of supply contaminated.
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_min1.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_max1.Rows, "Max contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_min2.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_max2.Rows, "Max contamination magnitude (Ml)");
                        }
                        // Contamination as a fraction for pipe failures; this is the last of the
                        // nine LOS and measure combinations in the count-based pipe branch.
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_min1.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pipes", MultipleStressResults_max1.Rows, "Max contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_min2.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pipes", MultipleStressResults_max2.Rows, "Max contamination magnitude (fraction)");
                        }
                    }
                }

                // (1) Pump failure
                if (SystemFailMode == 2)
                {
                    // Pump failure repeats the pipe failure structure exactly, changing only the x
                    // column to "No. pumps". The nine LOS and measure combinations map to the same
                    // y column names as in the pipe branch.
                    if (LOS == 1)
                    {
                        // Pressure failure duration against the number of failed pumps.
                        if (LOS_measure == 1)
                        {
                            // For the run 1 min series under pump failure and pressure duration,
                            // each point is (No. pumps, Min pressure failure duration (hrs)), and
                            // both values come from the same table.
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_min1.Rows, "Min pressure failure duration (hrs)");
                            // The mean curve again takes x from the min table. For example, with 2
                            // pumps in min row 1 and 3.4 in mean row 1, the point plotted is (2,
                            // 3.4).
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_mean1.Rows, "Mean pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_max1.Rows, "Max pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_min2.Rows, "Min pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_mean2.Rows, "Mean pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_max2.Rows, "Max pressure failure duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (fraction)");
                        }
                    }
                    // Supply failure for pump failures: y columns with the "supply failure"
                    // wording, and x from "No. pumps".
                    if (LOS == 2)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_min1.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_mean1.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_max1.Rows, "Max supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_min2.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_mean2.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_max2.Rows, "Max supply failure duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_min1.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_max1.Rows, "Max supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_min2.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_max2.Rows, "Max supply failure magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_min1.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_max1.Rows, "Max supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_min2.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_max2.Rows, "Max supply failure magnitude (fraction)");
                        }
                    }
                    // Contamination for pump failures: y columns with the "contamination" wording,
                    // and x from "No. pumps".
                    if (LOS == 3)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_min1.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_mean1.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_max1.Rows, "Max contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_min2.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_mean2.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_max2.Rows, "Max contamination duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            // Contamination magnitude in Ml against the number of failed pumps,
                            // bound from the run 1 and run 2 tables as in every other combination.
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_min1.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_max1.Rows, "Max contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_min2.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_max2.Rows, "Max contamination magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_min1.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. pumps", MultipleStressResults_max1.Rows, "Max contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_min2.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. pumps", MultipleStressResults_max2.Rows, "Max contamination magnitude (fraction)");
                        }
                    }
                }


                // (1) Demand increase (or demand/supply imbalance)
                // (1) Contaminant intrusion
                if (SystemFailMode == 3 | SystemFailMode == 4)
                {
                    // Modes 3 and 4 share this branch because both plot against nodes, using the x
                    // column "No. nodes". They are told apart only later, in the chart title and
                    // the x axis title. The condition uses the non-short-circuit | on two bool
                    // comparisons, which gives the same result as || here.
                    if (LOS == 1)
                    {
                        // Pressure failure against the number of nodes affected by the chosen
                        // node-based scenario.
                        if (LOS_measure == 1)
                        {
                            // Run 1 min, pressure failure duration against the x column "No.
                            // nodes". The tables of either node-based mode must carry a column of
                            // exactly this name.
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_min1.Rows, "Min pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_mean1.Rows, "Mean pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_max1.Rows, "Max pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_min2.Rows, "Min pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_mean2.Rows, "Mean pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_max2.Rows, "Max pressure failure duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (fraction)");
                        }
                    }
                    // Supply failure for the node-based modes 3 and 4.
                    if (LOS == 2)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_min1.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_mean1.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_max1.Rows, "Max supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_min2.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_mean2.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_max2.Rows, "Max supply failure duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_min1.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_max1.Rows, "Max supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_min2.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_max2.Rows, "Max supply failure magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_min1.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_max1.Rows, "Max supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_min2.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_max2.Rows, "Max supply failure magnitude (fraction)");
                        }
                    }
                    // Contamination for the node-based modes 3 and 4.
                    if (LOS == 3)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_min1.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_mean1.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_max1.Rows, "Max contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_min2.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_mean2.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_max2.Rows, "Max contamination duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_min1.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_max1.Rows, "Max contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_min2.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_max2.Rows, "Max contamination magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            // Traced through this branch: mode 4 with LOS 3 and LOS_measure 3
                            // binds x from "No. nodes" and y from "Min contamination magnitude
                            // (fraction)". This last combination also leads to a y axis fixed to 0
                            // to 1.
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_min1.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "No. nodes", MultipleStressResults_max1.Rows, "Max contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_min2.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "No. nodes", MultipleStressResults_max2.Rows, "Max contamination magnitude (fraction)");
                        }
                    }
                }
            }

            // The percentage measure repeats the whole selection with percentage x columns. The
            // names are not uniform across modes: pipes use "% pipes failed" while pumps use "%
            // pumps" and nodes "% nodes", so each table must carry exactly these names. A
            // SystemFailMeasure other than 1 or 2 skips both blocks, binds nothing, and leaves
            // every series with the points it already held.
            if (SystemFailMeasure == 2)
            {

                // Add data for (1) and (2) to line charts
                // (1) Hydraulic performance (pressure)

                if (SystemFailMode == 1)
                {
                    // Pipe failure by percentage; the y column choice is the same as in the
                    // count-based pipe block.
                    if (LOS == 1)
                    {
                        if (LOS_measure == 1)
                        {
                            // For each row, x is the value in "% pipes failed", for example 12.5
                            // if that row recorded 12.5 percent, and y is the min pressure failure
                            // duration from the same row.
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_min1.Rows, "Min pressure failure duration (hrs)");
                            // The mean curve still takes its x from the min table, here from the
                            // "% pipes failed" column of the run 1 min table.
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_mean1.Rows, "Mean pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_max1.Rows, "Max pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_min2.Rows, "Min pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_mean2.Rows, "Mean pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_max2.Rows, "Max pressure failure duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (fraction)");
                        }
                    }
                    // Supply failure against the percentage of pipes failed.
                    if (LOS == 2)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_min1.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_mean1.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_max1.Rows, "Max supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_min2.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_mean2.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_max2.Rows, "Max supply failure duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_min1.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_max1.Rows, "Max supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_min2.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_max2.Rows, "Max supply failure magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_min1.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_max1.Rows, "Max supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_min2.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_max2.Rows, "Max supply failure magnitude (fraction)");
                        }
                    }
                    // Contamination against the percentage of pipes failed.
                    if (LOS == 3)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_min1.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_mean1.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_max1.Rows, "Max contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_min2.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_mean2.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_max2.Rows, "Max contamination duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_min1.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_max1.Rows, "Max contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_min2.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_max2.Rows, "Max contamination magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_min1.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pipes failed", MultipleStressResults_max1.Rows, "Max contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_min2.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pipes failed", MultipleStressResults_max2.Rows, "Max contamination magnitude (fraction)");
                        }
                    }
                }

                // (1) Pump failure
                if (SystemFailMode == 2)
                {
                    // Pump failure by percentage reads x from "% pumps". The x axis title set
                    // later reads "% pumps failed", so the column name and the axis label differ.
                    if (LOS == 1)
                    {
                        // Pressure failure against the percentage of pumps.
                        if (LOS_measure == 1)
                        {
                            // For example, a run 1 min row with "% pumps" 50 and Min pressure
                            // failure duration (hrs) 6 plots the point (50, 6).
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_min1.Rows, "Min pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_mean1.Rows, "Mean pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_max1.Rows, "Max pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_min2.Rows, "Min pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_mean2.Rows, "Mean pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_max2.Rows, "Max pressure failure duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (fraction)");
                        }
                    }
                    // Supply failure against the percentage of pumps.
                    if (LOS == 2)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_min1.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_mean1.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_max1.Rows, "Max supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_min2.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_mean2.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_max2.Rows, "Max supply failure duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_min1.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_max1.Rows, "Max supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_min2.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_max2.Rows, "Max supply failure magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_min1.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_max1.Rows, "Max supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_min2.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_max2.Rows, "Max supply failure magnitude (fraction)");
                        }
                    }
                    // Contamination against the percentage of pumps.
                    if (LOS == 3)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_min1.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_mean1.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_max1.Rows, "Max contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_min2.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_mean2.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_max2.Rows, "Max contamination duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_min1.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_max1.Rows, "Max contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_min2.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_max2.Rows, "Max contamination magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_min1.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% pumps", MultipleStressResults_max1.Rows, "Max contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_min2.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% pumps", MultipleStressResults_max2.Rows, "Max contamination magnitude (fraction)");
                        }
                    }
                }


                // (1) Demand increase (or demand/supply imbalance)
                // (1) Contaminant intrusion
                if (SystemFailMode == 3 | SystemFailMode == 4)
                {
                    // The node-based modes 3 and 4 by percentage read x from "% nodes". As in the
                    // count-based block, both modes use one set of bindings.
                    if (LOS == 1)
                    {
                        if (LOS_measure == 1)
                        {
                            // Run 1 min, pressure duration against "% nodes". This x range
                            // normally ends at 100 unless both analysis types are 3, as worked out
                            // at the end of the method.
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_min1.Rows, "Min pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_mean1.Rows, "Mean pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_max1.Rows, "Max pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_min2.Rows, "Min pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_mean2.Rows, "Mean pressure failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_max2.Rows, "Max pressure failure duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_min1.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_mean1.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_max1.Rows, "Max pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_min2.Rows, "Min pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_mean2.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_max2.Rows, "Max pressure failure magnitude (fraction)");
                        }
                    }
                    // Supply failure against the percentage of nodes.
                    if (LOS == 2)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_min1.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_mean1.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_max1.Rows, "Max supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_min2.Rows, "Min supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_mean2.Rows, "Mean supply failure duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_max2.Rows, "Max supply failure duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_min1.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_max1.Rows, "Max supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_min2.Rows, "Min supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_max2.Rows, "Max supply failure magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_min1.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_mean1.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_max1.Rows, "Max supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_min2.Rows, "Min supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_mean2.Rows, "Mean supply failure magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_max2.Rows, "Max supply failure magnitude (fraction)");
                        }
                    }
                    // Contamination against the percentage of nodes.
                    if (LOS == 3)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_min1.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_mean1.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_max1.Rows, "Max contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_min2.Rows, "Min contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_mean2.Rows, "Mean contamination duration (hrs)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_max2.Rows, "Max contamination duration (hrs)");
                        }
                        if (LOS_measure == 2)
                        {
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_min1.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_max1.Rows, "Max contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_min2.Rows, "Min contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (Ml)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_max2.Rows, "Max contamination magnitude (Ml)");
                        }
                        if (LOS_measure == 3)
                        {
                            // The last of the 54 binding combinations (2 measures × 3 component
                            // types × 3 LOS × 3 LOS measures). The styling below applies whichever
                            // combination, if any, was bound.
                            chart_CurveComparison.Series["(1) Min"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_min1.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Mean"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_mean1.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(1) Max"].Points.DataBindXY(MultipleStressResults_min1.Rows, "% nodes", MultipleStressResults_max1.Rows, "Max contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Min"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_min2.Rows, "Min contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Mean"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_mean2.Rows, "Mean contamination magnitude (fraction)");
                            chart_CurveComparison.Series["(2) Max"].Points.DataBindXY(MultipleStressResults_min2.Rows, "% nodes", MultipleStressResults_max2.Rows, "Max contamination magnitude (fraction)");
                        }
                    }
                }
            }

            // Setup chart line displays and labels (in addition to those already set at design stage)

            chart_CurveComparison.Series["(1) Min"].ChartType = SeriesChartType.FastLine;
            // Together with the line above, every series becomes FastLine, which draws each curve
            // as a plain connected line. This suits the small number of points per curve, one per
            // row of the result tables.
            chart_CurveComparison.Series["(1) Mean"].ChartType = SeriesChartType.FastLine;
            chart_CurveComparison.Series["(1) Max"].ChartType = SeriesChartType.FastLine;
            chart_CurveComparison.Series["(2) Min"].ChartType = SeriesChartType.FastLine;
            chart_CurveComparison.Series["(2) Mean"].ChartType = SeriesChartType.FastLine;
            chart_CurveComparison.Series["(2) Max"].ChartType = SeriesChartType.FastLine;

            // Run 1 gets green for min, blue for mean and red for max. Run 2 uses light green,
            // light blue and deep pink below, so the statistic is shown by colour family and the
            // run by shade and dash style.
            chart_CurveComparison.Series["(1) Min"].Color = System.Drawing.Color.Green;
            chart_CurveComparison.Series["(1) Mean"].Color = System.Drawing.Color.Blue;
            chart_CurveComparison.Series["(1) Max"].Color = System.Drawing.Color.Red;
            // The run 2 colours start here; each mirrors the run 1 colour for the same statistic.
            chart_CurveComparison.Series["(2) Min"].Color = System.Drawing.Color.LightGreen;
            chart_CurveComparison.Series["(2) Mean"].Color = System.Drawing.Color.LightBlue;
            chart_CurveComparison.Series["(2) Max"].Color = System.Drawing.Color.DeepPink;

            // Run 1 curves are drawn solid, so they can be told from run 2 even where the colours
            // are close.
            chart_CurveComparison.Series["(1) Min"].BorderDashStyle = ChartDashStyle.Solid;
            chart_CurveComparison.Series["(1) Mean"].BorderDashStyle = ChartDashStyle.Solid;
            chart_CurveComparison.Series["(1) Max"].BorderDashStyle = ChartDashStyle.Solid;
            // Run 2 curves are dotted. This is the main visual key separating the two runs when
            // their curves overlap.
            chart_CurveComparison.Series["(2) Min"].BorderDashStyle = ChartDashStyle.Dot;
            chart_CurveComparison.Series["(2) Mean"].BorderDashStyle = ChartDashStyle.Dot;
            chart_CurveComparison.Series["(2) Max"].BorderDashStyle = ChartDashStyle.Dot;

            // A width of 2 pixels is applied to all six series so that the dotted run 2 lines stay
            // visible next to the solid ones.
            chart_CurveComparison.Series["(1) Min"].BorderWidth = 2;
            chart_CurveComparison.Series["(1) Mean"].BorderWidth = 2;
            chart_CurveComparison.Series["(1) Max"].BorderWidth = 2;
            chart_CurveComparison.Series["(2) Min"].BorderWidth = 2;
            chart_CurveComparison.Series["(2) Mean"].BorderWidth = 2;
            chart_CurveComparison.Series["(2) Max"].BorderWidth = 2;

            // Create label for chart to show what failure scenario is represented in line chart

            if (SystemFailMode == 1)
            {
                // The title combines the LOS with the failure mode, giving 3 × 4 combinations.
                // Unlike the bindings above, modes 3 and 4 get separate wording here. If either
                // code is out of range, the title keeps its previous text.
                if (LOS == 1)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Pressure failure response to pipe failure";
                }
                if (LOS == 2)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Supply failure response to pipe failure";
                }
                if (LOS == 3)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Contamination response to pipe failure";
                }
            }
            // Pump failure titles: the same three LOS wordings followed by "to pump failure".
            if (SystemFailMode == 2)
            {
                if (LOS == 1)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Pressure failure response to pump failure";
                }
                if (LOS == 2)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Supply failure response to pump failure";
                }
                if (LOS == 3)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Contamination response to pump failure";
                }
            }
            // Mode 3 titles end in "demand increase". This is the first place where the output
            // differs from mode 4, whose curves were bound by the same code.
            if (SystemFailMode == 3)
            {
                if (LOS == 1)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Pressure failure response to demand increase";
                }
                if (LOS == 2)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Supply failure response to demand increase";
                }
                if (LOS == 3)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Contamination response to demand increase";
                }
            }
            // Mode 4 titles end in "contaminant intrusion".
            if (SystemFailMode == 4)
            {
                if (LOS == 1)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Pressure failure response to contaminant intrusion";
                }
                if (LOS == 2)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Supply failure response to contaminant intrusion";
                }
                if (LOS == 3)
                {
                    chart_CurveComparison.Titles["ChartTitle"].Text = "Contamination response to contaminant intrusion";
                }
            }

            // The x axis title follows the failure mode and the measure. For pipes it matches the
            // column name only in the percentage case, "% pipes failed"; the count case reads "No.
            // pipes failed", while the column is "No. pipes".
            if (SystemFailMode == 1)
            {
                if (SystemFailMeasure == 1)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "No. pipes failed";
                }
                if (SystemFailMeasure == 2)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "% pipes failed";
                }
            }

            // Pump axis titles add "failed" to both forms, unlike the pump column names "No.
            // pumps" and "% pumps".
            if (SystemFailMode == 2)
            {
                if (SystemFailMeasure == 1)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "No. pumps failed";
                }
                if (SystemFailMeasure == 2)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "% pumps failed";
                }
            }

            // Mode 3 axis titles describe the nodes as nodes with increased demand, while the data
            // column is the shared "No. nodes" or "% nodes".
            if (SystemFailMode == 3)
            {
                if (SystemFailMeasure == 1)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "No. nodes with increased demand";
                }
                if (SystemFailMeasure == 2)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "% nodes with increased demand";
                }
            }

            // Mode 4 axis titles describe the nodes as nodes with contaminant intrusion, still
            // read from the shared node columns.
            if (SystemFailMode == 4)
            {
                if (SystemFailMeasure == 1)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "No. nodes with contaminant intrusion";
                }
                if (SystemFailMeasure == 2)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "% nodes with contaminant intrusion";
                }
            }

            // The y axis title depends only on LOS and LOS_measure. The "\n" sequences split long
            // titles over several lines so they take less room beside the axis.
            if (LOS == 1)
            {
                if (LOS_measure == 1)
                {
                    // Duration titles use two lines, the quantity and then its unit.
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Pressure failure duration" + "\n" + "(hrs)";
                }
                if (LOS_measure == 2)
                {
                    // The Ml title runs over three lines: the quantity, the unit, and what the
                    // unit measures.
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Pressure failure magnitude" + "\n" + "(Ml of demand" + "\n" + "affected by low pressure)";
                }
                if (LOS_measure == 3)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Pressure failure magnitude" + "\n" + "(maximum fraction" + "\n" + "of demand affected by low" + "\n" + "pressure during pressure" + "\n" + "failure period)";
                }
            }
            // Supply failure titles follow the same three-way split by measure as the pressure
            // titles.
            if (LOS == 2)
            {
                if (LOS_measure == 1)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Supply failure duration" + "\n" + "(hrs)";
                }
                if (LOS_measure == 2)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Supply failure magnitude" + "\n" + "(Ml of demand not" + "\n" + "supplied)";
                }
                if (LOS_measure == 3)
                {
                    // The fraction title for supply failure is split into four lines.
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Supply failure magnitude" + "\n" + "(maximum fractionof demand" + "\n" + "not supplied during" + "\n" + "supply failure period)";
                }
            }
            // Contamination titles describe supply contaminated rather than demand affected.
            if (LOS == 3)
            {
                if (LOS_measure == 1)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Contamination duration" + "\n" + "(hrs)";
                }
                if (LOS_measure == 2)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Contamination magnitude" + "\n" + "(Ml of supply contaminated)";
                }
                if (LOS_measure == 3)
                {
                    chart_CurveComparison.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Contamination magnitude" + "\n" + "(maximum fraction of supply" + "\n" + "contaminated during contamination" + "\n" + "period)";
                }
            }
            // ResetAutoValues sets chart properties that were calculated automatically back to
            // Auto. Extents worked out for earlier data are therefore not kept before the limits
            // below are set.
            chart_CurveComparison.ResetAutoValues();

            // Setup plot line extent

            Int32 NumComponents = NumComponents1;
            // The x axis must fit the larger network of the two runs. For example, with 120
            // components in run 1 and 100 in run 2, NumComponents becomes 120.
            if (NumComponents2 > NumComponents) NumComponents = NumComponents2;
            // MaxMag likewise takes the larger of the two runs' maximum magnitudes, for example 50
            // when the values are 30 and 50.
            Int32 MaxMag = MaxMag1;
            if (MaxMag2 > MaxMag) MaxMag = MaxMag2;
            // The cast to Single before dividing avoids integer division: 30 / 120 would be 0 as
            // Int32 but is 0.25 as Single. A component count of zero gives Infinity or NaN here
            // rather than an exception, because the division is in floating point.
            Single MaxMagPerComponent = (Single)MaxMag1 / NumComponents1;
            // The run 2 ratio replaces the run 1 ratio if larger. For example, 50 / 100 = 0.5
            // beats 0.25, so MaxMagPerComponent becomes 0.5. This is the ratio of the larger run,
            // not MaxMag divided by NumComponents.
            if ((Single)MaxMag2 / NumComponents2 > MaxMagPerComponent) MaxMagPerComponent = (Single)MaxMag2 / NumComponents2;


            // For count-based plots the x axis runs from 0 to the component count, unless both
            // runs have analysis type 3.
            if (SystemFailMeasure == 1)
            {
                // The default maximum is the larger component count, for example 120 from the
                // previous step.
                chart_CurveComparison.ChartAreas[0].AxisX.Maximum = NumComponents;
                // AnalysisType1 is read from the class rather than passed in, while AnalysisType2
                // is a parameter. The & evaluates both comparisons and behaves like && here. Only
                // when both equal 3 does the maximum switch from NumComponents to MaxMag.
                if (AnalysisType1 == 3 & AnalysisType2 == 3)
                {
                    // With counts 120 and 100 and magnitudes 30 and 50, the x maximum becomes 50
                    // instead of 120 when both analysis types are 3.
                    chart_CurveComparison.ChartAreas[0].AxisX.Maximum = MaxMag;
                }
                // The minimum is fixed at 0, so the axis always starts at no failed components
                // whatever the data.
                chart_CurveComparison.ChartAreas[0].AxisX.Minimum = 0;
            }
            // For percentage plots the x axis normally spans 0 to 100 percent.
            if (SystemFailMeasure == 2)
            {
                // 100 is the default upper bound, covering the case where every component has
                // failed.
                chart_CurveComparison.ChartAreas[0].AxisX.Maximum = 100;
                if (AnalysisType1 == 3 & AnalysisType2 == 3)
                {
                    // When both analysis types are 3, the bound is scaled by the larger
                    // per-component ratio: with ratios 0.25 and 0.5, the maximum is 100 × 0.5 =
                    // 50.
                    chart_CurveComparison.ChartAreas[0].AxisX.Maximum = 100 * MaxMagPerComponent;
                }
                chart_CurveComparison.ChartAreas[0].AxisX.Minimum = 0;
                // RoundAxisValues asks the axis to round its scale values. It is called only on
                // the percentage axis, where a limit such as 100 × MaxMagPerComponent need not be
                // a whole number.
                chart_CurveComparison.ChartAreas[0].AxisX.RoundAxisValues();
            }

            // NaN makes the y limits automatic, so the y range follows the bound data for the
            // duration and Ml measures.
            chart_CurveComparison.ChartAreas[0].AxisY.Maximum = double.NaN;
            chart_CurveComparison.ChartAreas[0].AxisY.Minimum = double.NaN;

            // For fractions the automatic limits set just above are overridden, so this check must
            // stay after them.
            if (LOS_measure == 3)
            {
                // Fractions are shown on a fixed 0 to 1 scale, so curves of both runs keep the
                // same scale whatever their largest value.
                chart_CurveComparison.ChartAreas[0].AxisY.Maximum = 1;
                chart_CurveComparison.ChartAreas[0].AxisY.Minimum = 0;
            }
        }
    }
}
