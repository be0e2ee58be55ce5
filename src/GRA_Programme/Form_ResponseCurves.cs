/*
 * Plots three response curves (minimum, mean and maximum) of one level-of-service result against
 * how much of the network is stressed, all in one line chart on this form. The constructor takes
 * three result tables and four integer selectors. SystemFailMeasure and SystemFailMode pick the
 * name of the X column, and LOS and LOS_measure pick the name of the Y column. Those columns are
 * bound to the three series that InitializeComponent creates by name. The same selectors then
 * choose the series styling, the chart title, both axis titles and the fixed axis ranges, all
 * within the single constructor call.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GRA_Programme
{
    public partial class Form_ResponseCurves : Form
    {
        /// <summary>
        /// Builds the whole chart from its arguments and keeps nothing in fields of its own. The
        /// values it recognises are SystemFailMeasure 1 or 2, SystemFailMode 1 to 4, LOS 1 to 3 and
        /// LOS_measure 1 to 3. With any other combination no binding block runs, so the series get
        /// no points and the three tables are never read. The matching title or axis text then
        /// keeps the placeholder text set by InitializeComponent (ChartTitle, XTitle or YTitle).
        /// NumComponents is read only when SystemFailMeasure is 1.
        /// </summary>
        public Form_ResponseCurves(DataTable MultipleStressResults_min, DataTable MultipleStressResults_mean, DataTable MultipleStressResults_max, 
            int NumComponents, int SystemFailMeasure, int SystemFailMode, int LOS, int LOS_measure)
        {
            // Must come first. It creates chart_ResponseCurves and adds everything the string
            // lookups below expect: the series Minimum, Mean and Maximum, the area
            // ChartArea_ResponseCurves and the title ChartTitle. If any lookup ran before it, or
            // if one of those names were changed in the designer without changing the strings
            // here, the lookups would fail at run time instead of drawing.
            InitializeComponent();

            // SystemFailMeasure 1 selects X columns whose names start with "No.", which hold
            // counts. Each nested test compares one selector with a different constant, so at most
            // one branch matches at each level. As a result, one innermost block runs at most, and
            // each series is bound at most once.
            if (SystemFailMeasure == 1)

            {

                // Mode 1 takes X from the "No. pipes" column. In every block below,
                // MultipleStressResults_min.Rows is passed as the X source for all three series.
                // The minimum, mean and maximum curves therefore share the same X values and are
                // paired with their Y values by row position. The mean and max tables need only
                // their own Y column, but their rows must be in the same order as the minimum
                // table's rows.
                if (SystemFailMode == 1)
                {


                    // LOS 1 picks the pressure failure columns. Each Y column name is the series
                    // prefix (Min, Mean or Max), then the result kind, then a unit in brackets.
                    // For example, LOS 1 with LOS_measure 2 binds "Mean pressure failure magnitude
                    // (Ml)" from the mean table to the Mean series.
                    if (LOS == 1)
                    {
                        // LOS_measure 1 is the duration case, in hours. Column names are passed as
                        // literal strings, so each DataTable must have columns with exactly these
                        // names, including the spaces, the case and the unit in brackets.
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_min.Rows, "Min pressure failure duration (hrs)");
                            // Y comes from the mean table, but X is still read from the minimum
                            // table. So the third mean value is drawn at the pipe count stored in
                            // the third row of the minimum table.
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_mean.Rows, "Mean pressure failure duration (hrs)");
                            // The same pairing applies to the maximum curve. If the max table had
                            // rows in a different order from the min table, its values would sit
                            // above the wrong pipe counts without any error.
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_max.Rows, "Max pressure failure duration (hrs)");
                        }


                        // LOS_measure 2 binds volumes in megalitres. Only LOS_measure 3 fixes the
                        // Y range, so these values keep automatic Y scaling.
                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_min.Rows, "Min pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_max.Rows, "Max pressure failure magnitude (Ml)");
                        }


                        // LOS_measure 3 binds fractions. Further down, this same selector value
                        // fixes the Y axis at 0 to 1 to suit these columns.
                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_min.Rows, "Min pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_max.Rows, "Max pressure failure magnitude (fraction)");
                        }

                    }

                    // LOS 2 keeps the pipe X column and switches to the supply failure Y columns.
                    // Its three measure cases follow the LOS 1 pattern, with "supply failure" in
                    // place of "pressure failure".
                    if (LOS == 2)
                    {
                        // For example, with SystemFailMeasure 1, mode 1, LOS 2 and LOS_measure 1,
                        // the Maximum series plots "Max supply failure duration (hrs)" from the
                        // max table against "No. pipes" from the min table.
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_min.Rows, "Min supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_mean.Rows, "Mean supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_max.Rows, "Max supply failure duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_min.Rows, "Min supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_max.Rows, "Max supply failure magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_min.Rows, "Min supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_max.Rows, "Max supply failure magnitude (fraction)");
                        }


                    }

                    // LOS 3 picks the contamination columns. Their names contain no "failure"
                    // word: "Min contamination duration (hrs)", not "Min contamination failure
                    // duration (hrs)".
                    if (LOS == 3)
                    {
                        // Durations are bound in hours under every LOS. The Y axis title chosen
                        // later carries the same "(hrs)" unit.
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_min.Rows, "Min contamination duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_mean.Rows, "Mean contamination duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_max.Rows, "Max contamination duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_min.Rows, "Min contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_mean.Rows, "Mean contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_max.Rows, "Max contamination magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_min.Rows, "Min contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_mean.Rows, "Mean contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pipes", MultipleStressResults_max.Rows, "Max contamination magnitude (fraction)");
                        }


                    }
                }


                // Mode 2 changes only the X column, to "No. pumps". Every Y column name inside
                // this block matches the pipe block exactly, so a single set of result column
                // names serves both pipe and pump runs.
                if (SystemFailMode == 2)
                {


                    // The pressure columns are bound against pump counts here. The title chosen
                    // further down reads "Pressure failure response to pump failure".
                    if (LOS == 1)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_min.Rows, "Min pressure failure duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_mean.Rows, "Mean pressure failure duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_max.Rows, "Max pressure failure duration (hrs)");
                        }


                        // For example, LOS_measure 2 in this block binds "Min pressure failure
                        // magnitude (Ml)" against "No. pumps" for the Minimum series.
                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_min.Rows, "Min pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_max.Rows, "Max pressure failure magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_min.Rows, "Min pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_max.Rows, "Max pressure failure magnitude (fraction)");
                        }

                    }

                    // The supply failure columns under mode 2. The X values for all three curves
                    // still come from the min table's "No. pumps" column.
                    if (LOS == 2)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_min.Rows, "Min supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_mean.Rows, "Mean supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_max.Rows, "Max supply failure duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_min.Rows, "Min supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_max.Rows, "Max supply failure magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_min.Rows, "Min supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_max.Rows, "Max supply failure magnitude (fraction)");
                        }


                    }

                    // The contamination columns against pump counts. The later title for this pair
                    // is "Contamination response to pump failure".
                    if (LOS == 3)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_min.Rows, "Min contamination duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_mean.Rows, "Mean contamination duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_max.Rows, "Max contamination duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_min.Rows, "Min contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_mean.Rows, "Mean contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_max.Rows, "Max contamination magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_min.Rows, "Min contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_mean.Rows, "Mean contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. pumps", MultipleStressResults_max.Rows, "Max contamination magnitude (fraction)");
                        }


                    }
                }


                // Modes 3 and 4 share this block and both read X from "No. nodes", so tables for
                // either mode must contain that column. The single | between two bool comparisons
                // evaluates both sides and gives the same result as ||. The two modes are only
                // told apart later, in the chart title and the X axis title.
                if (SystemFailMode == 3 | SystemFailMode == 4)
                {


                    // Pressure failure against node counts. The same columns serve the demand
                    // increase case and the contaminant intrusion case.
                    if (LOS == 1)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_min.Rows, "Min pressure failure duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_mean.Rows, "Mean pressure failure duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_max.Rows, "Max pressure failure duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_min.Rows, "Min pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_max.Rows, "Max pressure failure magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_min.Rows, "Min pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_max.Rows, "Max pressure failure magnitude (fraction)");
                        }

                    }

                    // For example, mode 4 with LOS 2 and LOS_measure 3 binds "Mean supply failure
                    // magnitude (fraction)" against "No. nodes". Later the Y axis is fixed to 0 to
                    // 1 and the title becomes "Supply failure response to contaminant intrusion".
                    if (LOS == 2)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_min.Rows, "Min supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_mean.Rows, "Mean supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_max.Rows, "Max supply failure duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_min.Rows, "Min supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_max.Rows, "Max supply failure magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_min.Rows, "Min supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_max.Rows, "Max supply failure magnitude (fraction)");
                        }


                    }

                    // Contamination results against node counts. Mode 4 with LOS 3 lands here, and
                    // its title later reads "Contamination response to contaminant intrusion".
                    if (LOS == 3)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_min.Rows, "Min contamination duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_mean.Rows, "Mean contamination duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_max.Rows, "Max contamination duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_min.Rows, "Min contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_mean.Rows, "Mean contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_max.Rows, "Max contamination magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_min.Rows, "Min contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_mean.Rows, "Mean contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "No. nodes", MultipleStressResults_max.Rows, "Max contamination magnitude (fraction)");
                        }


                    }
                }

            }


            // SystemFailMeasure 2 selects the percentage X columns. The nesting and every Y column
            // name repeat the count branch exactly; only the X column name changes. The X axis
            // later spans 0 to 100, whatever NumComponents is.
            if (SystemFailMeasure == 2)

            {

                // Under the percentage measure, the pipe X column is named "% pipes failed", with
                // the word "failed". The pump and node blocks further down use the shorter names
                // "% pumps" and "% nodes". A pipe table for this measure must use the longer name.
                if (SystemFailMode == 1)
                {


                    // For example, LOS 1 with LOS_measure 1 here plots "Min pressure failure
                    // duration (hrs)" from the min table against "% pipes failed" from the same
                    // table.
                    if (LOS == 1)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_min.Rows, "Min pressure failure duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_mean.Rows, "Mean pressure failure duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_max.Rows, "Max pressure failure duration (hrs)");
                        }


                        // The megalitre columns against the pipe percentage. The Y axis stays on
                        // automatic scaling for this measure.
                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_min.Rows, "Min pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_max.Rows, "Max pressure failure magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_min.Rows, "Min pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_max.Rows, "Max pressure failure magnitude (fraction)");
                        }

                    }

                    // The supply failure columns against the pipe percentage. The X axis title set
                    // later is also "% pipes failed", the same text as the column name.
                    if (LOS == 2)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_min.Rows, "Min supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_mean.Rows, "Mean supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_max.Rows, "Max supply failure duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_min.Rows, "Min supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_max.Rows, "Max supply failure magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_min.Rows, "Min supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_max.Rows, "Max supply failure magnitude (fraction)");
                        }


                    }

                    // The contamination columns against the pipe percentage. The Y names are the
                    // same ones bound in the count branch.
                    if (LOS == 3)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_min.Rows, "Min contamination duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_mean.Rows, "Mean contamination duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_max.Rows, "Max contamination duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_min.Rows, "Min contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_mean.Rows, "Mean contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_max.Rows, "Max contamination magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_min.Rows, "Min contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_mean.Rows, "Mean contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pipes failed", MultipleStressResults_max.Rows, "Max contamination magnitude (fraction)");
                        }


                    }
                }


                // Here the pump X column is "% pumps", without "failed", although the X axis title
                // set later reads "% pumps failed". The axis text and the column name are chosen
                // separately.
                if (SystemFailMode == 2)
                {


                    // For example, LOS_measure 3 in this block binds "Max pressure failure
                    // magnitude (fraction)" from the max table against "% pumps". The Y axis is
                    // then fixed to 0 to 1.
                    if (LOS == 1)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_min.Rows, "Min pressure failure duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_mean.Rows, "Mean pressure failure duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_max.Rows, "Max pressure failure duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_min.Rows, "Min pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_max.Rows, "Max pressure failure magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_min.Rows, "Min pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_max.Rows, "Max pressure failure magnitude (fraction)");
                        }

                    }

                    if (LOS == 2)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_min.Rows, "Min supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_mean.Rows, "Mean supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_max.Rows, "Max supply failure duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_min.Rows, "Min supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_max.Rows, "Max supply failure magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_min.Rows, "Min supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_max.Rows, "Max supply failure magnitude (fraction)");
                        }


                    }

                    // The contamination columns against the pump percentage. These mirror the pump
                    // block of the count branch, with only the X column name different.
                    if (LOS == 3)
                    {
                        if (LOS_measure == 1)
                        {

                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_min.Rows, "Min contamination duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_mean.Rows, "Mean contamination duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_max.Rows, "Max contamination duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_min.Rows, "Min contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_mean.Rows, "Mean contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_max.Rows, "Max contamination magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_min.Rows, "Min contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_mean.Rows, "Mean contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% pumps", MultipleStressResults_max.Rows, "Max contamination magnitude (fraction)");
                        }


                    }
                }


                // Modes 3 and 4 again share one block, reading X from "% nodes". Their X axis
                // titles later tell them apart, as nodes with increased demand versus nodes with
                // contaminant intrusion.
                if (SystemFailMode == 3 | SystemFailMode == 4)
                {


                    // Pressure results against the node percentage. The same three Y column names
                    // are used under both node modes.
                    if (LOS == 1)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_min.Rows, "Min pressure failure duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_mean.Rows, "Mean pressure failure duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_max.Rows, "Max pressure failure duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_min.Rows, "Min pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_max.Rows, "Max pressure failure magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_min.Rows, "Min pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_mean.Rows, "Mean pressure failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_max.Rows, "Max pressure failure magnitude (fraction)");
                        }

                    }

                    // The supply failure columns against "% nodes". For example, LOS_measure 2
                    // gives "Mean supply failure magnitude (Ml)" for the Mean series.
                    if (LOS == 2)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_min.Rows, "Min supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_mean.Rows, "Mean supply failure duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_max.Rows, "Max supply failure duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_min.Rows, "Min supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_max.Rows, "Max supply failure magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_min.Rows, "Min supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_mean.Rows, "Mean supply failure magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_max.Rows, "Max supply failure magnitude (fraction)");
                        }


                    }

                    // The contamination columns against "% nodes". This is the last of the 54
                    // possible binding blocks; all later steps run whether or not any block
                    // matched.
                    if (LOS == 3)
                    {
                        if (LOS_measure == 1)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_min.Rows, "Min contamination duration (hrs)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_mean.Rows, "Mean contamination duration (hrs)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_max.Rows, "Max contamination duration (hrs)");
                        }


                        if (LOS_measure == 2)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_min.Rows, "Min contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_mean.Rows, "Mean contamination magnitude (Ml)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_max.Rows, "Max contamination magnitude (Ml)");
                        }


                        if (LOS_measure == 3)
                        {
                            chart_ResponseCurves.Series["Minimum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_min.Rows, "Min contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Mean"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_mean.Rows, "Mean contamination magnitude (fraction)");
                            chart_ResponseCurves.Series["Maximum"].Points.DataBindXY(MultipleStressResults_min.Rows, "% nodes", MultipleStressResults_max.Rows, "Max contamination magnitude (fraction)");
                        }


                    }
                }

            }


            // The chart type is set after binding; this does not touch the bound points. FastLine
            // draws each series as a plain connected line without per-point styling. All three
            // series are set to it, even those that stayed empty.
            chart_ResponseCurves.Series["Minimum"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            chart_ResponseCurves.Series["Mean"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            chart_ResponseCurves.Series["Maximum"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;

            // The legend, which InitializeComponent docks at the bottom, shows each series name
            // next to the colour set here. Minimum is green, Mean is blue and Maximum is red.
            chart_ResponseCurves.Series["Minimum"].Color = Color.Green;
            chart_ResponseCurves.Series["Mean"].Color = Color.Blue;
            chart_ResponseCurves.Series["Maximum"].Color = Color.Red;

            // The chart title depends only on SystemFailMode and LOS, which gives twelve texts;
            // SystemFailMeasure and LOS_measure do not affect it. For example, mode 2 with LOS 3
            // gives "Contamination response to pump failure". Any other pair leaves the
            // placeholder text "ChartTitle".
            if (SystemFailMode == 1)
            {
                // The title is found by the name ChartTitle, which is the Name given to the only
                // title that InitializeComponent adds.
                if (LOS == 1)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Pressure failure response to pipe failure";
                }

                if (LOS == 2)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Supply failure response to pipe failure";
                }

                if (LOS == 3)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Contamination response to pipe failure";
                }
            }

            // Mode 2 titles name pump failure. They are chosen the same way for counts and for
            // percentages.
            if (SystemFailMode == 2)
            {
                if (LOS == 1)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Pressure failure response to pump failure";
                }

                if (LOS == 2)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Supply failure response to pump failure";
                }

                if (LOS == 3)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Contamination response to pump failure";
                }
            }

            // Unlike the binding step, modes 3 and 4 are tested separately here, because mode 3
            // titles name a demand increase and mode 4 titles name a contaminant intrusion.
            if (SystemFailMode == 3)
            {
                if (LOS == 1)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Pressure failure response to demand increase";
                }

                if (LOS == 2)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Supply failure response to demand increase";
                }

                if (LOS == 3)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Contamination response to demand increase";
                }
            }

            // Mode 4 titles name contaminant intrusion, even though the data are bound from the
            // same node columns as mode 3.
            if (SystemFailMode == 4)
            {
                if (LOS == 1)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Pressure failure response to contaminant intrusion";
                }

                if (LOS == 2)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Supply failure response to contaminant intrusion";
                }

                if (LOS == 3)
                {
                    chart_ResponseCurves.Titles["ChartTitle"].Text = "Contamination response to contaminant intrusion";
                }
            }


            // The X axis title depends on SystemFailMode and SystemFailMeasure, which gives eight
            // texts. Each replaces the placeholder "XTitle". It is written out separately from the
            // bound column name; for example, mode 1 with measure 1 binds "No. pipes" but shows
            // "No. pipes failed".
            if (SystemFailMode == 1)
            {
                if (SystemFailMeasure == 1)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "No. pipes failed";
                }

                if (SystemFailMeasure == 2)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "% pipes failed";
                }
            }

            // For pumps, both titles add "failed", while the percentage column bound earlier is
            // just "% pumps".
            if (SystemFailMode == 2)
            {
                if (SystemFailMeasure == 1)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "No. pumps failed";
                }

                if (SystemFailMeasure == 2)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "% pumps failed";
                }
            }

            // Modes 3 and 4 bind the same node columns. Apart from the chart title, these axis
            // titles are the only visible difference between the two modes.
            if (SystemFailMode == 3)
            {
                if (SystemFailMeasure == 1)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "No. nodes with increased demand";
                }

                if (SystemFailMeasure == 2)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "% nodes with increased demand";
                }
            }

            // The mode 4 X titles describe nodes with contaminant intrusion, as counts for measure
            // 1 and as percentages for measure 2.
            if (SystemFailMode == 4)
            {
                if (SystemFailMeasure == 1)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "No. nodes with contaminant intrusion";
                }

                if (SystemFailMeasure == 2)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisX.Title = "% nodes with contaminant intrusion";
                }
            }





            // The Y axis title depends only on LOS and LOS_measure, which gives nine texts, and
            // each replaces "YTitle". The \n sequences break the longer titles onto two or three
            // lines. For example, LOS 1 with LOS_measure 3 is drawn as three lines.
            if (LOS == 1)
            {
                if (LOS_measure == 1)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Pressure failure duration (hrs)";
                }

                if (LOS_measure == 2)
                {
                    // The megalitre title for pressure states what the volume counts: demand
                    // affected by low pressure.
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Pressure failure magnitude (Ml \nof demand affected by low pressure)";
                }

                if (LOS_measure == 3)
                {
                    // The fraction title says the value is the maximum fraction over the failure
                    // period. This matches the fixed 0 to 1 Y range applied at the end.
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Pressure failure magnitude (maximum\nfraction of demand affected by low pressure\nduring pressure failure period)";
                }
            }

            // The supply titles use the same three units as the supply columns bound above: hours,
            // megalitres and fraction.
            if (LOS == 2)
            {
                if (LOS_measure == 1)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Supply failure duration (hrs)";
                }

                if (LOS_measure == 2)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Supply failure magnitude \n(Ml of demand not supplied)";
                }

                if (LOS_measure == 3)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Supply failure magnitude (maximum\nfractionof demand not supplied\nduring supply failure period)";
                }
            }

            // The contamination titles count supply contaminated rather than demand affected, in
            // hours, megalitres or as a fraction.
            if (LOS == 3)
            {
                if (LOS_measure == 1)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Contamination duration (hrs)";
                }

                if (LOS_measure == 2)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Contamination magnitude \n(Ml of supply contaminated)";
                }

                if (LOS_measure == 3)
                {
                    chart_ResponseCurves.ChartAreas["ChartArea_ResponseCurves"].AxisY.Title = "Contamination magnitude (maximum\nfraction of supply contaminated\nduring contamination period)";
                }
            }

            // With counts on X, the axis spans 0 to NumComponents. For example, NumComponents 120
            // gives an X range of 0 to 120, whatever the largest count in the min table is.
            // ChartAreas[0] is the single area that InitializeComponent adds, the same one looked
            // up by name above.
            if (SystemFailMeasure == 1)
            { 
            // NumComponents is converted to a double for the axis maximum. It is the only place in
            // the constructor where that argument is read.
            chart_ResponseCurves.ChartAreas[0].AxisX.Maximum = NumComponents;
            chart_ResponseCurves.ChartAreas[0].AxisX.Minimum = 0;
            }

            // With percentages on X, the axis is fixed at 0 to 100, and NumComponents plays no
            // part.
            if (SystemFailMeasure == 2)
            {
                chart_ResponseCurves.ChartAreas[0].AxisX.Maximum = 100;
                chart_ResponseCurves.ChartAreas[0].AxisX.Minimum = 0;
                // Scale rounding is requested only for the percentage range. The count range above
                // keeps NumComponents exactly as its maximum.
                chart_ResponseCurves.ChartAreas[0].AxisX.RoundAxisValues();
            }


            // Only the fraction measure fixes the Y range, at 0 to 1; durations and megalitre
            // volumes keep automatic Y scaling. The test uses LOS_measure alone, so the range is
            // applied even when LOS or the failure selectors matched no binding block.
            if (LOS_measure == 3)
            {
                chart_ResponseCurves.ChartAreas[0].AxisY.Maximum = 1;
                chart_ResponseCurves.ChartAreas[0].AxisY.Minimum = 0;
            }


        }
    }
}
