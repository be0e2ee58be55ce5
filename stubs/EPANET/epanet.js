// Stand-in for the EPANET 2 programmer's toolkit DLL (epanet2.dll), engine side.
// Started once by Epanet.cs; reads one JSON call a line from stdin, {"f":"ENopen","a":[...]},
// runs it in epanet-js (EPANET 2.2 compiled to WebAssembly) and writes one JSON answer a line,
// {"e":code,"r":[results]}, where code is the toolkit's: 0 ok, 1-6 warning, above 100 error.
const fs = require('fs');
const path = require('path');
const readline = require('readline');
const { Project, Workspace } = require('epanet-js');
const enginePath = require.resolve('epanet-js/engines/v2.2');
const { EpanetEngine } = require(enginePath);

const log = (s) => process.stderr.write(s + '\n');
let warning = 0; // epanet-js reports warnings (codes 1-6) through console.warn and carries on
console.warn = (msg) => { const m = /Warning (\d+)/.exec(String(msg)); if (m) warning = +m[1]; else log(msg); };
console.log = log; // stdout carries answers only

let ws, p, FS, rpt = '';

const local = (f) => path.resolve(f.replace(/\\/g, '/')); // C# paths may use "\"
const mkdirFor = (f) => FS.mkdirTree(path.dirname(f));
const fail = (code) => { throw new Error(`EPANET Error ${code}`); };

function copyReport() {
  if (!rpt || !FS.analyzePath(rpt).exists) return;
  try { fs.writeFileSync(rpt, ws.readFile(rpt, 'binary')); } catch (e) { fail(309); }
}

// The input goes into the memfs at its own path, with any HYDRAULICS SAVE/USE file name
// rewritten the same way and the folders of every file the engine will write created first.
function open(inpFile, rptFile, outFile) {
  const inp = local(inpFile);
  rpt = rptFile ? local(rptFile) : '';
  const out = outFile ? local(outFile) : '';
  if (!fs.existsSync(inp)) fail(302);
  if (rpt && !fs.existsSync(path.dirname(rpt))) fail(303);
  let section = '';
  const text = fs.readFileSync(inp, 'latin1').split('\n').map((line) => {
    const s = /^\s*\[([^\]]*)\]/.exec(line);
    if (s) section = s[1].trim().toUpperCase();
    if (section !== 'OPTIONS') return line;
    return line.replace(/^(\s*HYDRAULICS\s+(SAVE|USE)\s+)("[^"]*"|[^\s;]+)/i, (m, head, mode, name) => {
      const f = local(name.replace(/"/g, ''));
      mkdirFor(f);
      if (mode.toUpperCase() === 'USE' && fs.existsSync(f)) ws.writeFile(f, fs.readFileSync(f));
      return head + (f.includes(' ') ? `"${f}"` : f);
    });
  }).join('\n');
  for (const f of [inp, rpt, out]) if (f) mkdirFor(f);
  ws.writeFile(inp, Buffer.from(text, 'latin1'));
  p.open(inp, rpt, out);
}

const withReport = (fn) => () => { try { fn(); } finally { copyReport(); } };

const calls = {
  ENopen: open,
  ENclose: withReport(() => p.close()),
  ENgetcount: (c) => [p.getCount(c)],
  ENgetnodeindex: (id) => [p.getNodeIndex(id)],
  ENgetnodeid: (i) => [p.getNodeId(i)],
  ENgetnodetype: (i) => [p.getNodeType(i)],
  ENgetlinkindex: (id) => [p.getLinkIndex(id)],
  ENgetlinkid: (i) => [p.getLinkId(i)],
  ENgetlinktype: (i) => [p.getLinkType(i)],
  ENgetlinknodes: (i) => { const n = p.getLinkNodes(i); return [n.node1, n.node2]; },
  ENgetcoord: (i) => { const c = p.getCoordinates(i); return [c.x, c.y]; },
  ENgetnodevalue: (i, c) => [p.getNodeValue(i, c)],
  ENsetnodevalue: (i, c, v) => p.setNodeValue(i, c, v),
  ENgetlinkvalue: (i, c) => [p.getLinkValue(i, c)],
  ENsetlinkvalue: (i, c, v) => p.setLinkValue(i, c, v),
  ENgetflowunits: () => [p.getFlowUnits()],
  ENgettimeparam: (c) => [p.getTimeParameter(c)],
  ENsettimeparam: (c, v) => p.setTimeParameter(c, v),
  ENsetdemandmodel: (t, pmin, preq, pexp) => p.setDemandModel(t, pmin, preq, pexp),
  ENsetqualtype: (q, chem, units, trace) => p.setQualityType(q, chem, units, trace),
  ENopenH: () => p.openH(),
  ENinitH: (f) => p.initH(f),
  ENrunH: () => [p.runH()],
  ENnextH: () => [p.nextH()],
  ENcloseH: withReport(() => p.closeH()),
  ENsolveH: withReport(() => p.solveH()),
  ENopenQ: () => p.openQ(),
  ENinitQ: (f) => p.initQ(f),
  ENrunQ: () => [p.runQ()],
  ENnextQ: () => [p.nextQ()],
  ENcloseQ: () => p.closeQ(),
  ENsolveQ: withReport(() => p.solveQ()),
  ENgeterror: (c) => [ws.getError(c)],
};

// A failed EN_open can leave the 2.2 engine's heap broken (after error 224 the next call
// traps), so after one the project is closed, its report copied out and the engine loaded afresh.
const wasm = fs.readFileSync(path.join(path.dirname(enginePath), 'EpanetEngine.wasm'));
async function load() {
  ws = new Workspace();
  await ws.loadModuleVersion(() => EpanetEngine({ wasmBinary: wasm, print: log, printErr: log }));
  FS = ws.instance.FS;
  p = new Project(ws);
}

(async () => {
  await load();
  for await (const line of readline.createInterface({ input: process.stdin })) {
    const call = JSON.parse(line.replace(/^\uFEFF/, ''));
    let answer;
    warning = 0;
    try {
      answer = { e: 0, r: calls[call.f](...call.a) || [] };
      answer.e = warning;
    } catch (e) {
      const m = /EPANET Error (\d+)/.exec(e.message);
      if (!m) { log(`epanet.js: ${call.f}: ${e.stack}`); process.exit(1); } // engine state unknown: C# restarts us
      answer = { e: +m[1], r: [] };
      if (call.f === 'ENopen') { try { p.close(); copyReport(); } catch (x) { } await load(); }
    }
    process.stdout.write(JSON.stringify(answer) + '\n');
  }
  process.exit(0);
})();
