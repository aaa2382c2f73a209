/*
 * Each browse replaces the listed choices, and only the OK button copies them into _files, which
 * the caller reads once the dialog has closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace JavaScriptBrowser.Forms
{
    /// <summary>
    /// Lets the user choose script files; on OK, _files holds their full paths.
    /// </summary>
    partial class frmAddjs : Form
    {
        public string[] _files = null;

        public frmAddjs(Stateprovider State)
        {
            InitializeComponent();
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) { return; }
            // Clearing first makes a second browse replace the earlier choice rather than add to
            // it.
            lbFiles.Items.Clear();
            lbFiles.Items.AddRange(openFileDialog1.FileNames);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            _files = lbFiles.Items.Cast<string>().ToArray();
            // Setting DialogResult closes the modal dialog, so _files stays null when it is
            // cancelled.
            DialogResult = DialogResult.OK;
        }
    }
}
