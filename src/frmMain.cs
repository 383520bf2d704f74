using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace PriraRio.Resizer
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            ctlSettings1.LoadForm();
        }

        private void btnSource_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                ListFiles(folderBrowserDialog1.SelectedPath);
            }
        }

        private void btnTarget_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtTarget.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Shows the source folder and lists its JPEG files by name, each checked. The extension
        /// is matched in any case, as Windows does. Choosing the same folder again lists it anew.
        /// </summary>
        internal void ListFiles(string folder)
        {
            txtSource.Text = folder;
            lvFiles.Items.Clear();
            foreach (string file in Directory.GetFiles(folder))
            {
                if (Path.GetExtension(file).ToLower() == ".jpg")
                {
                    lvFiles.Items.Add(Path.GetFileName(file)).Checked = true;
                }
            }
        }

        /// <summary>
        /// Runs nothing when either panel refuses its values; each shows its own message. The
        /// worker gets everything it needs here, so it never reads a control.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (!ctlSettings1.FillResizeParameters() || !ctlSettings1.FillRenameParameters(lvFiles.CheckedItems.Count))
            {
                return;
            }
            string[] files = new string[lvFiles.CheckedItems.Count];
            for (int i = 0; i < files.Length; i++)
            {
                files[i] = lvFiles.CheckedItems[i].Text;
            }
            btnStart.Enabled = false;
            progressBar1.Value = 0;
            backgroundWorker1.RunWorkerAsync(new object[] { txtSource.Text, txtTarget.Text, files, ctlMark1.ParsWatermark });
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;
            Process.DoResize(backgroundWorker1, e, (string)args[0], (string)args[1], (string[])args[2], ctlSettings1.ParsResize, ctlSettings1.ParsRename, (System.Collections.ArrayList)args[3]);
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnStart.Enabled = true;
            MessageBox.Show("Done!");
        }
    }
}
