/*
 * Checks that the command line names an existing spool folder and that FEA.exe sits in the
 * program's own folder, showing a warning and stopping if either check fails, then hands each PDF
 * in that folder to FEA.exe, one at a time.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace SmartSignSpool {
    static class Program {
        static CommandLine cl;

        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            cl = new CommandLine(args);
            if (cl.Percorso == "") {
                MessageBox.Show("Il percorso di spool non è stato specificato correttamente.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!Directory.Exists(cl.Percorso)) {
                MessageBox.Show("Il percorso di spool '" + cl.Percorso + "' non è stato trovato.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var feaExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FEA.exe");
            if (!File.Exists(feaExe)) {
                MessageBox.Show("SmartSign non è stato trovato. Copia questo eseguibile in 'Evol-Std\\FEA'.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _AvviaFirma(feaExe, cl.Percorso);
        }

        /// <summary>
        /// Each file finishes before the next starts, since Firma waits for FEA.exe to exit.
        /// </summary>
        private static void _AvviaFirma(string feaExe, string spoolPath) {
            int idx = 0;
            // The match ignores case, so report.PDF counts too; the total only feeds the caption,
            // e.g. "caricamento documento 2/5...".
            int maxIdx = Directory.GetFiles(spoolPath).Where(x => x.ToLower().EndsWith(".pdf")).Count();

            foreach (var file in Directory.GetFiles(spoolPath).Where(x => x.ToLower().EndsWith(".pdf"))) {
                if (Path.GetExtension(file).ToLower() == ".pdf") {
                    var caption = string.Format("caricamento documento {0}/{1}...", ++idx, maxIdx);
                    var form = new FormInfo(caption, feaExe, file, cl);
                    // SkipWait matching "SI" in any case runs Firma with no window; otherwise the
                    // dialog shows the caption while its Shown handler runs Firma and closes it.
                    if (cl.SkipWait.ToUpper() == "SI")
                        form.Firma();
                    else
                        form.ShowDialog();
                    form.Dispose();
                }
            }
        }
    }
}
