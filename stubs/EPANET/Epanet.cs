// Stand-in for the EPANET 2 programmer's toolkit DLL (epanet2.dll), which can't be had here.
// Each function keeps the toolkit's name, argument order, ref results and integer error code
// (0 ok, 1-6 warnings, above 100 errors); the work is handed to epanet-js in a Node.js process.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;

namespace EPANET
{
    public static class Epanet
    {
        // Count codes (ENgetcount)
        public const int EN_NODECOUNT = 0, EN_TANKCOUNT = 1, EN_LINKCOUNT = 2, EN_PATCOUNT = 3, EN_CURVECOUNT = 4, EN_CONTROLCOUNT = 5;
        // Node types (ENgetnodetype)
        public const int EN_JUNCTION = 0, EN_RESERVOIR = 1, EN_TANK = 2;
        // Link types (ENgetlinktype)
        public const int EN_CVPIPE = 0, EN_PIPE = 1, EN_PUMP = 2, EN_PRV = 3, EN_PSV = 4, EN_PBV = 5, EN_FCV = 6, EN_TCV = 7, EN_GPV = 8;
        // Time parameters (ENgettimeparam / ENsettimeparam)
        public const int EN_DURATION = 0, EN_HYDSTEP = 1, EN_QUALSTEP = 2, EN_PATTERNSTEP = 3, EN_PATTERNSTART = 4, EN_REPORTSTEP = 5, EN_REPORTSTART = 6;
        // Flow units (ENgetflowunits)
        public const int EN_CFS = 0, EN_GPM = 1, EN_MGD = 2, EN_IMGD = 3, EN_AFD = 4, EN_LPS = 5, EN_LPM = 6, EN_MLD = 7, EN_CMH = 8, EN_CMD = 9;
        // Quality types (ENsetqualtype) and source types (EN_SOURCETYPE)
        public const int EN_NONE = 0, EN_CHEM = 1, EN_AGE = 2, EN_TRACE = 3;
        public const int EN_CONCEN = 0, EN_MASS = 1, EN_SETPOINT = 2, EN_FLOWPACED = 3;
        // Demand models (ENsetdemandmodel)
        public const int EN_DDA = 0, EN_PDA = 1;
        // Link status values (EN_INITSTATUS / EN_STATUS)
        public const int EN_CLOSED = 0, EN_OPEN = 1;
        // ENinitH / ENinitQ flags
        public const int EN_NOSAVE = 0, EN_SAVE = 1, EN_INITFLOW = 10;

        public static int ENopen(string inpFile, string rptFile, string outFile) => Call("ENopen", inpFile, rptFile, outFile).Code;
        public static int ENclose() => Call("ENclose").Code;
        public static int ENgetcount(int countcode, ref int count) { var a = Call("ENgetcount", countcode); count = a.Int(0); return a.Code; }
        public static int ENgetnodeindex(string id, ref int index) { var a = Call("ENgetnodeindex", id); index = a.Int(0); return a.Code; }
        public static int ENgetnodeid(int index, StringBuilder id) { var a = Call("ENgetnodeid", index); id.Clear().Append(a.Text(0)); return a.Code; }
        public static int ENgetnodetype(int index, ref int type) { var a = Call("ENgetnodetype", index); type = a.Int(0); return a.Code; }
        public static int ENgetlinkindex(string id, ref int index) { var a = Call("ENgetlinkindex", id); index = a.Int(0); return a.Code; }
        public static int ENgetlinkid(int index, StringBuilder id) { var a = Call("ENgetlinkid", index); id.Clear().Append(a.Text(0)); return a.Code; }
        public static int ENgetlinktype(int index, ref int type) { var a = Call("ENgetlinktype", index); type = a.Int(0); return a.Code; }
        public static int ENgetlinknodes(int index, ref int node1, ref int node2) { var a = Call("ENgetlinknodes", index); node1 = a.Int(0); node2 = a.Int(1); return a.Code; }
        public static int ENgetcoord(int index, ref double x, ref double y) { var a = Call("ENgetcoord", index); x = a.Num(0); y = a.Num(1); return a.Code; }
        public static int ENgetnodevalue(int index, int paramcode, ref float value) { var a = Call("ENgetnodevalue", index, paramcode); value = (float)a.Num(0); return a.Code; }
        public static int ENsetnodevalue(int index, int paramcode, float value) => Call("ENsetnodevalue", index, paramcode, (double)value).Code;
        public static int ENgetlinkvalue(int index, int paramcode, ref float value) { var a = Call("ENgetlinkvalue", index, paramcode); value = (float)a.Num(0); return a.Code; }
        public static int ENsetlinkvalue(int index, int paramcode, float value) => Call("ENsetlinkvalue", index, paramcode, (double)value).Code;
        public static int ENgetflowunits(ref int code) { var a = Call("ENgetflowunits"); code = a.Int(0); return a.Code; }
        public static int ENgettimeparam(int paramcode, ref int timevalue) { var a = Call("ENgettimeparam", paramcode); timevalue = a.Int(0); return a.Code; }
        public static int ENsettimeparam(int paramcode, int timevalue) => Call("ENsettimeparam", paramcode, timevalue).Code;
        public static int ENsetdemandmodel(int type, float pmin, float preq, float pexp) => Call("ENsetdemandmodel", type, (double)pmin, (double)preq, (double)pexp).Code;
        public static int ENsetqualtype(int qualcode, string chemname, string chemunits, string tracenode) => Call("ENsetqualtype", qualcode, chemname, chemunits, tracenode).Code;
        public static int ENopenH() => Call("ENopenH").Code;
        public static int ENinitH(int initflag) => Call("ENinitH", initflag).Code;
        public static int ENrunH(ref int currentTime) { var a = Call("ENrunH"); currentTime = a.Int(0); return a.Code; }
        public static int ENnextH(ref int tStep) { var a = Call("ENnextH"); tStep = a.Int(0); return a.Code; }
        public static int ENcloseH() => Call("ENcloseH").Code;
        public static int ENsolveH() => Call("ENsolveH").Code;
        public static int ENopenQ() => Call("ENopenQ").Code;
        public static int ENinitQ(int saveflag) => Call("ENinitQ", saveflag).Code;
        public static int ENrunQ(ref int currentTime) { var a = Call("ENrunQ"); currentTime = a.Int(0); return a.Code; }
        public static int ENnextQ(ref int tStep) { var a = Call("ENnextQ"); tStep = a.Int(0); return a.Code; }
        public static int ENcloseQ() => Call("ENcloseQ").Code;
        public static int ENsolveQ() => Call("ENsolveQ").Code;
        public static int ENgeterror(int errcode, StringBuilder errmsg, int maxLen)
        {
            var a = Call("ENgeterror", errcode);
            string text = a.Text(0);
            errmsg.Clear().Append(text.Length > maxLen ? text.Substring(0, maxLen) : text);
            return a.Code;
        }

        // ---- the Node.js side: one long-lived process running stubs/EPANET/epanet.js ----

        // Code given when the node process is missing, failed to start or died mid-call
        // (the toolkit's "no network data available": the engine and its project are gone).
        const int EngineGone = 102;
        static readonly object Gate = new object();
        static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
        static Process node;

        sealed class Answer
        {
            public int Code;
            public object[] Results = new object[0];
            public double Num(int i) => i < Results.Length && Results[i] != null ? Convert.ToDouble(Results[i], CultureInfo.InvariantCulture) : 0;
            public int Int(int i) => (int)Num(i);
            public string Text(int i) => i < Results.Length ? Convert.ToString(Results[i], CultureInfo.InvariantCulture) ?? "" : "";
        }

        /// <summary>
        /// Every toolkit call is one JSON request line to the Node.js process and one reply line
        /// back, taken one at a time under Gate. Any failure kills the process and returns 102, a
        /// code the in-process DLL would not give for such a cause. The next call starts a new
        /// process that knows nothing of the project the old one had open, so ENopen has to come
        /// again before other calls can work.
        /// </summary>
        static Answer Call(string f, params object[] args)
        {
            lock (Gate)
            {
                try
                {
                    if (node == null || node.HasExited) node = Start();
                    node.StandardInput.WriteLine(Json.Serialize(new Dictionary<string, object> { { "f", f }, { "a", args } }));
                    node.StandardInput.Flush();
                    string line = node.StandardOutput.ReadLine();
                    if (line == null) throw new IOException("the node process ended");
                    var reply = (Dictionary<string, object>)Json.DeserializeObject(line);
                    return new Answer { Code = Convert.ToInt32(reply["e"]), Results = (object[])reply["r"] };
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("EPANET stand-in: " + f + ": " + e.Message);
                    try { if (node != null && !node.HasExited) node.Kill(); } catch (Exception) { }
                    node = null;
                    return new Answer { Code = EngineGone };
                }
            }
        }

        static Process Start()
        {
            // Needs a node executable on the search path and the epanet.js script found by
            // FindScript. The real toolkit runs inside this process and needs neither.
            var info = new ProcessStartInfo("node", "\"" + FindScript() + "\"")
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = new UTF8Encoding(false),
            };
            return Process.Start(info);
        }

        // The script sits in stubs/EPANET of the checkout that built this assembly: walk up from
        // the assembly's folder (its original one if shadow-copied), then from the working folder.
        static string FindScript()
        {
            var asm = typeof(Epanet).Assembly;
            var starts = new List<string> { Path.GetDirectoryName(asm.Location), AppDomain.CurrentDomain.BaseDirectory, Environment.CurrentDirectory };
            try { starts.Insert(0, Path.GetDirectoryName(new Uri(asm.CodeBase).LocalPath)); } catch (Exception) { }
            foreach (string start in starts)
                for (var dir = string.IsNullOrEmpty(start) ? null : new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    string script = Path.Combine(dir.FullName, "stubs", "EPANET", "epanet.js");
                    if (File.Exists(script)) return script;
                }
            throw new FileNotFoundException("stubs/EPANET/epanet.js not found above " + string.Join(", ", starts));
        }
    }
}
