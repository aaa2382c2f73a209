/*
 * Settings dialog that edits which fields search results are limited to and whether added files
 * load at startup. OnLoad checks the items listed in the controller's search filter, and an
 * ItemCheck handler stops the user from clearing every box. OK writes the checked item indexes to
 * the search settings as a comma-separated list, saves them, and raises SettingChanged only when
 * the filter text has changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JavaScriptBrowser.Forms
{
    partial class frmSettings : Form
    {
        public delegate void SettingChangedHandler();
        public event SettingChangedHandler SettingChanged;
        private StateController _controller = null;
        private Stateprovider _state = null;

        public frmSettings( Stateprovider State, StateController Controller)
        {
            _state = State; _controller = Controller;
            InitializeComponent();
        }

        private void doResize()
        {
            grpSearch.Location = new Point (4,4);
            cmdOK.Location =new Point (this.ClientRectangle.Width / 2 - (cmdOK.Width + 2), this.ClientRectangle.Height - (cmdOK.Height + 12));
            cmdCancel.Location = new Point(cmdOK.Right + 4, cmdOK.Top);
            chkLoadFiles.Location = new Point(4, grpSearch.Bottom + 4);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            doResize();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            doResize();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            chkSearchChoices.ItemCheck += (s, ev) =>
                {
                    // ItemCheck fires before the check state changes, so CheckedItems still
                    // includes the item being unchecked; a count above 1 means at least one box
                    // stays checked.
                    if (ev.NewValue == CheckState.Unchecked)
                    {
                        cmdOK.Enabled = chkSearchChoices.CheckedItems.Count > 1;
                    }
                    else
                    {
                        cmdOK.Enabled = true;
                    }
                };
            // Each value is an item index into chkSearchChoices. Because the handler above is
            // already attached, these checks re-enable OK.
            List<short> vals = _controller.getSearchFilter();
            for (int i = 0 ; i < vals.Count; i++)
            {
                chkSearchChoices.SetItemCheckState(vals[i], CheckState.Checked);
            }
            chkLoadFiles.Checked = _state.SearchSettings.LoadFilesAtStartup;

        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string strbuild = "";
            for (int i = 0; i < chkSearchChoices.Items.Count; i++)
            {
                if (chkSearchChoices.GetItemChecked(i))
                {
                    // Builds indexes such as "0,2," for the first and third boxes; the trailing
                    // comma is removed below.
                    strbuild += System.Convert.ToString(i) + ",";
                }
            }
            if (strbuild.Length > 0)
            {
                strbuild = strbuild.Substring(0, strbuild.Length - 1);
            }
            else
            {
                // If no box is checked, the filter falls back to the first two items.
                strbuild = "0,1";
            }
            bool fire = false;
            if (_state.SearchSettings.Filter != strbuild) 
            {
                // The change is remembered before saving, and the event is raised after Save, so
                // listeners read the stored filter.
                if (this.SettingChanged != null)
                {
                    fire = true;
                }
            }
            _state.SearchSettings.Filter = strbuild;
            _state.SearchSettings.LoadFilesAtStartup = chkLoadFiles.Checked;
            _state.SearchSettings.Save();
            if (fire) { SettingChanged(); }
            Close();

        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }



    }
}
