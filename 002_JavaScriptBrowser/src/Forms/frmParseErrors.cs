using System;
using System.Windows.Forms;

namespace JavaScriptBrowser.Forms
{
    /// <summary>
    /// Shows each documentation block that failed to parse, with its XML error.
    /// </summary>
    partial class frmParseErrors : Form
    {
        private Stateprovider _state = null;

        public frmParseErrors(Stateprovider State)
        {
            _state = State;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtErrors.Lines = _state.ParseErrors.ToArray();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
