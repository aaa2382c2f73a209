/*
 * Dialog that picks annotated entries by key, orders them and writes them to one .js file through
 * the controller. The constructor captures the keys from the state, and OnLoad fills the source
 * list and the folder box from a per-user setting. The user moves keys between the two lists with
 * the arrow buttons or by double-clicking (Swap), and reorders the right-hand list with Up and
 * Down. After each change EnableDisable recomputes the button states and the default file name.
 * Save turns the chosen keys back into annotated entries and passes them, with the strip flag, to
 * saveFile; doResize lays out the controls on every resize and activation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JavaScriptBrowser.Forms
{
    partial class frmSave : Form
    {
        private List<string> _Keys = null;
        private StateController _controller = null;
        private Stateprovider _state = null;
        /// <summary>
        /// Per-user setting that stores the folder chosen in the browse dialog, so it is offered
        /// again next time; Map stays null until Save has been called once.
        /// </summary>
        private class SelectedMap : System.Configuration.ApplicationSettingsBase
        {
            [System.Configuration.UserScopedSetting()]
            public string Map
            {
                get
                {
                    return ((string)(this["Map"]));
                }
                set
                {
                    this["Map"] = value;
                }
            }
        }
        private SelectedMap _Mapsetting = new SelectedMap();

        public frmSave(Stateprovider State, StateController Controller)
        {
            _state = State; _controller = Controller;
            InitializeComponent();
            // Keys are taken once, in the order of _state.Annotated, and are used as both the
            // source list contents and the lookup keys on export.
            _Keys = _state.Annotated.Select(ann => ann.Key).ToList();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            doResize();
        }

        private void doResize()
        {
            // Splits the form at the middle: the two lists share the width evenly around the arrow
            // buttons. With a width of 360, half is 180 and 47 / 2 is 23, so each list is 149
            // wide, cmdTo starts at 157 and the right list starts at 207.
            int half = this.ClientRectangle.Width / 2;

            lblMap.Location = new System.Drawing.Point(4, 4);
            txtMap.Location = new System.Drawing.Point(lblFileName.Right + 8, 4);
            lblFileName.Location  = new System.Drawing.Point(4, txtMap.Bottom + 4);
            txtFileName.Location = new System.Drawing.Point (lblFileName.Right + 8, lblFileName.Top);
            txtMap.Width = this.ClientRectangle.Width - (lblFileName.Right + 24 + cmdBrowse.Width);
            cmdBrowse.Location = new Point (txtMap.Right + 4, 4);
            txtFileName.Width = this.ClientRectangle.Width - (lblFileName.Right + 12);

            lblSources.Location = new Point (4, txtFileName.Bottom + 4);
            lblSourcesTo.Location = new Point (half + cmdTo.Width / 2 + 4, lblSources.Top);
            lbSources.Location = new Point(4, lblSources.Bottom + 4);
            lbSourcesToFile.Location = new Point (lblSourcesTo.Left, lbSources.Top);
            lbSources.Width = half - ((cmdTo.Width / 2) + 8);
            lbSourcesToFile.Width = lbSources.Width;

            cmdTo.Location = new System.Drawing.Point(lbSources.Right + 4, lbSources.Top + 4);
            cmdFrom.Location = new System.Drawing.Point(cmdTo.Left, cmdTo.Bottom + 4);
            // The lists take whatever height remains after the header rows, the Up/Down row, the
            // Save row and about 20 pixels of gaps.
            lbSources.Height = ClientRectangle.Height - ((lblSources.Bottom) + 20 + cmdOK.Height + cmdUp.Height);
            lbSourcesToFile.Height = lbSources.Height;
            chkStrip.Location = new Point(lbSources.Left, lbSourcesToFile.Bottom + 4);
            
            
            cmdUp.Location = new Point (lbSourcesToFile.Left, lbSourcesToFile.Bottom +4);
            cmdDown.Location = new Point (cmdUp.Right + 4, cmdUp.Top);
            cmdOK.Location = new Point (half - (cmdOK.Width + 2), cmdUp.Bottom + 4);
            cmdClose.Location = new Point(half + 2, cmdOK.Top);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (string k in _Keys)
            {
                lbSources.Items.Add(k);
            }
            // On first use no folder has been saved, so the user's personal documents folder is
            // used instead.
            if (_Mapsetting.Map != null)
            {
               txtMap.Text = _Mapsetting.Map;
            }
            else
            {
                txtMap.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Personal;

            // Double-clicking moves the clicked item in the same way as the arrow buttons; the
            // selection handlers keep the buttons and file name up to date.
            lbSources.DoubleClick += (o, ev) => { Swap(true); };
            lbSourcesToFile.DoubleClick += (o, ev) => { Swap(false); };
            lbSources.SelectedIndexChanged += (o, f) => { EnableDisable(); };
            lbSourcesToFile.SelectedIndexChanged += (o, f) => { EnableDisable(); };

        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            doResize();
            // This runs on every activation, so the first source item is selected again each time
            // the form regains focus.
            if (lbSources.Items.Count > 0) { lbSources.SelectedIndex = 0; }
            EnableDisable();
        }

        private void EnableDisable()
        {
            cmdTo.Enabled = lbSources.Items.Count > 0;
            cmdFrom.Enabled = lbSourcesToFile.Items.Count > 0;
            // With exactly one chosen key, the file name defaults to that key. Once a second key
            // is added, a file name still equal to one of the keys becomes "Common". Example: add
            // "a" and the name becomes "a"; then add "b" and it becomes "Common".
            if (lbSourcesToFile.Items.Count == 1)
            {
                txtFileName.Text = (string)lbSourcesToFile.Items[0];
            }
            else
            {
                if (lbSourcesToFile.Items.Cast<string>().Where(f => f == txtFileName.Text).Any())
                {
                    txtFileName.Text = "Common";
                }
            }
            cmdOK.Enabled = !string.IsNullOrEmpty(txtMap.Text) && !string.IsNullOrEmpty(txtFileName.Text);

            if (lbSourcesToFile.Items.Count > 0)
            {
                // Up is allowed only below the first item and Down only above the last, which
                // keeps the swap loops in cmdUp_Click and cmdDown_Click inside the list.
                cmdUp.Enabled = lbSourcesToFile.SelectedIndex > 0;
                cmdDown.Enabled = lbSourcesToFile.SelectedIndex < lbSourcesToFile.Items.Count - 1;
            }
            else
            {
                cmdUp.Enabled = false;
                cmdDown.Enabled = false;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string exportfilename = System.IO.Path.Combine(txtMap.Text, txtFileName.Text);
            // The check ignores case, so "lib.JS" is kept as it is, while "Common" becomes
            // "Common.js".
            if (!exportfilename.ToLower().EndsWith(".js"))
            {
                exportfilename = exportfilename + ".js";
            }
            // Pairs every chosen key with every annotated entry and keeps the matches. The result
            // follows the order of the right-hand list, which is the order set with Up/Down.
            List<jsParser.Annotated> toExport =
                lbSourcesToFile.Items.Cast<string>()
                .SelectMany(itm => _state.Annotated, (itm, ann) => new { itm = itm, ann = ann })
                .Where (n =>n.itm == n.ann.Key)
                .Select (o=> o.ann).ToList ();
            _controller.saveFile(toExport, chkStrip.Checked, exportfilename); 
            Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK) { return; }
            txtMap.Text = folderBrowserDialog1.SelectedPath;
            // The folder is stored only when it is picked here, so it is remembered across
            // sessions.
            _Mapsetting.Map = txtMap.Text;
            _Mapsetting.Save();
        }

        /// <summary>
        /// To moves the selected item from the source list to the end of the file list; false moves
        /// it back. Returns with no change when nothing is selected.
        /// </summary>
        private void Swap(bool To)
        {
            string sel = "";
            int ipos = 0;
            if (To)
            {
                ipos = lbSources.SelectedIndex;
                sel = (string)lbSources.SelectedItem;
                if (sel == null) { return; }
                lbSources.Items.Remove(lbSources.SelectedItem);

                lbSourcesToFile.Items.Insert(lbSourcesToFile.Items.Count, sel);
                lbSourcesToFile.SelectedIndex = lbSourcesToFile.Items.Count - 1;
                // Selects the item that now sits where the moved one was. Example: in [a,b,c],
                // moving b (index 1) leaves [a,c] with c selected.
                setNewSelectIndex(lbSources, ipos);
            }
            else
            {
                ipos =lbSourcesToFile.SelectedIndex;
                sel = (string)lbSourcesToFile.SelectedItem;
                if (sel == null) { return; }
                lbSourcesToFile.Items.Remove(lbSourcesToFile.SelectedItem);
                lbSources.Items.Insert(lbSources.Items.Count, sel);
                lbSources.SelectedIndex = lbSources.Items.Count - 1;
                setNewSelectIndex(lbSourcesToFile, ipos);
            }
            EnableDisable();
        }

        private void setNewSelectIndex(ListBox ls, int ipos)
        {
            // If the old position is past the end, the last item is selected instead. Example: in
            // [a,b,c], moving c (index 2) leaves [a,b] with b selected. An empty list keeps no
            // selection.
            if (ls.Items.Count > 0)
            {
                if (ipos < ls.Items.Count)
                {
                    ls.SelectedIndex = ipos;
                }
                else
                {
                    ls.SelectedIndex = ls.Items.Count - 1;
                }
            }
        }

        private void cmdTo_Click(object sender, EventArgs e)
        {
            Swap(true);
        }

        private void cmdFrom_Click(object sender, EventArgs e)
        {
            Swap(false);
        }

        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            EnableDisable();
        }

        /// <summary>
        /// Copies the current items, because the Up/Down handlers clear the list before rebuilding
        /// it.
        /// </summary>
        private List<string> CloneList()
        {
            List<string> l = new List<string>();
            foreach (string ls in lbSourcesToFile.Items)
            {
                l.Add(ls);
            }
            return l;
        }
        private void cmdUp_Click(object sender, EventArgs e)
        {
            List<string> l = CloneList();
            int firstitem = lbSourcesToFile.SelectedIndex;
            lbSourcesToFile.Items.Clear();
            // Rebuilds the list, writing the selected item and the one above it in swapped order.
            // Example: in [a,b,c] with c selected, the result is [a,c,b] with index 1 selected.
            // Setting SelectedIndex raises SelectedIndexChanged, which refreshes the buttons.
            for (int i = 0; i < l.Count; i++)
            {
                if (i == firstitem - 1)
                {
                    lbSourcesToFile.Items.Add(l[i + 1]);
                    lbSourcesToFile.Items.Add(l[i]);
                    i++;
                }
                else
                {
                    lbSourcesToFile.Items.Add(l[i]);
                }
            }
            lbSourcesToFile.SelectedIndex = firstitem - 1;
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            List<string> l = CloneList();
            int firstitem = lbSourcesToFile.SelectedIndex;
            lbSourcesToFile.Items.Clear();
            // Same rebuild as cmdUp_Click, but it swaps the selected item with the one below.
            // Example: in [a,b,c] with a selected, the result is [b,a,c] with index 1 selected.
            for (int i = 0; i < l.Count; i++)
            {
                if (i == firstitem)
                {
                    lbSourcesToFile.Items.Add(l[i + 1]);
                    lbSourcesToFile.Items.Add(l[i]);
                    i++;
                }
                else
                {
                    lbSourcesToFile.Items.Add(l[i]);
                }
            }
            lbSourcesToFile.SelectedIndex = firstitem + 1;
        }


    }
}
