using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

namespace SmartSignSpool {
    public partial class FormInfo : Form {
        private string _feaExe;
        private string _file;
        private CommandLine _cmdLine;

        public FormInfo(string caption, string feaExe, string file, CommandLine cmdLine) {
            InitializeComponent();
            labelCaption.Text = caption;
            _feaExe = feaExe;
            _file = file;
            _cmdLine = cmdLine;
        }

        /// <summary>
        /// DoEvents lets the window's pending messages through, then Refresh paints the
        /// caption first, because Firma blocks the UI thread until the signing
        /// program exits. Close then ends ShowDialog.
        /// </summary>
        private void FormInfo_Shown(object sender, EventArgs e) {
            // aggiorno la grafica...
            Application.DoEvents();
            this.Refresh();

            // eseguo la firma digitale PAdES
            Firma();

            // esco
            Close();
        }

        public void Firma() {
            string template = _cmdLine.Template;
            if (File.Exists(_file + ".template"))
                template = File.ReadAllText(_file + ".template").Replace("\r", "").Replace("\n", "").Trim();

            Process p = new Process();
            p.StartInfo.FileName = _feaExe;
            p.StartInfo.Arguments = string.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\" \"{4}\"", _file, template, 
                _cmdLine.AvviaFirma, _cmdLine.Conferma, _cmdLine.SkipMessaggi);
            p.Start();
            // Waiting here is what makes the files get signed one at a time.
            p.WaitForExit();
            p.Dispose();
        }
    }
}
