/*
 * Shows annotated JavaScript sources as a tree, with the parameters of a selected annotation in a
 * list view and its comments in a rich text box. A StateController built over a Stateprovider
 * drives the form: OnLoad wires its events and then calls InitState, and each StateChanged
 * rebuilds the tree, the browse combo's data and the Save and Errors buttons. Two tree views share
 * one panel, and setFilter brings either the browse tree or the search result tree to the front.
 * Search results are grouped under their annotation source, and _searchText keeps the last search
 * so a settings change can rerun it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jsParser;
using JavaScriptBrowser.Forms;

namespace JavaScriptBrowser
{
    public partial class frmBrowser : Form
    {
        /// <summary>
        /// Built in the constructor from _stateprovider, and handed with it to the Save and
        /// Settings dialogs.
        /// </summary>
        private StateController _statecontroller;
        private Stateprovider _stateprovider = new Stateprovider();
        // The text of the search whose results are shown, null while the browse tree is shown.
        private string _searchText = null;
        /// <summary>
        /// The filter is set before the controller is built from the provider.
        /// </summary>
        public frmBrowser()
        {
            InitializeComponent();
			// setNodes treats ALLKEY as showing every key.
			_stateprovider.Filter = Stateprovider.ALLKEY;
			_statecontroller = new StateController(_stateprovider);
        }

		/// <summary>
		/// setNodes reads the current Filter before the combo is rebound, and Save is enabled only
		/// when at least one file node exists.
		/// </summary>
		private void _statecontroller_StateChanged()
		{
			setNodes();
            setBrowsDS();
			tbSave.Enabled = tvObjects.Nodes.Count > 0;
			checkErrors();
		}

		/// <summary>
		/// The new node has no annotation, so its first selection makes DisplayMembers load its
		/// annotations as children.
		/// </summary>
		private void _statecontroller_NodeAdded(string Node)
		{
			var nd = new Model.BrowserNode(Node, null);
			tvObjects.Nodes.Add(nd);
		}

		/// <summary>
		/// true shows the search result tree and disables browsing and saving; false restores the
		/// browse tree. Either way the member list is reset and the search box emptied.
		/// </summary>
		private void setFilter(bool isFilter)
		{
			reSet(lvMembers);
			_searchText = isFilter ? txtSearch.Text : null;
			txtSearch.Text = "";
			cmdClear.Enabled = isFilter;
			cmbBrowse.Enabled = !isFilter;
			tbSave.Enabled = !isFilter && tvObjects.Nodes.Count > 0;
			if (!isFilter)
			{
				tvFilter.SendToBack();
				tvObjects.BringToFront();
			}
			else
			{
				tvObjects.SendToBack();
				tvFilter.BringToFront();
			}
		}

		protected override void OnActivated(EventArgs e)
		{
 			base.OnActivated(e);
            doResize();
		}

		/// <summary>
		/// Lays controls out top-down from the toolbar with 4 px gaps. For example, with an 880 px
		/// client width and cmbBrowse.Left at 60, the combo is 880 - 68 = 812 wide and the search
		/// box 812 - (75 + 8) = 729.
		/// </summary>
		private void doResize()
		{
			this.lblBrowse.Location = new Point(4, this.tsMenu.Bottom + 4);
            //~ The labels for "Browse" and "Search" may differ in width.
            //~ So, to keep the controls properly spaced, we look at which label is wider and go from there
			this.cmbBrowse.Location = new Point(this.lblSearch.Width >= this.lblBrowse.Width ? this.lblSearch.Right + 4 : this.lblBrowse.Right + 4, this.lblBrowse.Top);
			this.lblSearch.Location = new Point(4, this.cmbBrowse.Bottom + 4);
			this.txtSearch.Location = new Point(this.cmbBrowse.Left, this.lblSearch.Top);
			this.cmbBrowse.Width = this.ClientRectangle.Width - (this.cmbBrowse.Left + 8);
			this.txtSearch.Width = this.cmbBrowse.Width - (this.cmdClear.Width + 8);
			this.cmdClear.Location = new Point(this.txtSearch.Right + 4, this.txtSearch.Top);
			this.pnlBrowse.Location = new Point(4, this.txtSearch.Bottom+4);
            this.pnlBrowse.Width = this.ClientRectangle.Width - 8;
            this.pnlBrowse.Height = this.ClientRectangle.Height - (this.txtSearch.Bottom + 8);
            //~ Now set up the sub-splitter
            this.lblReturns.Location = new Point(4, 4);
            this.lvMembers.Location = new Point(0, this.lblReturns.Bottom + 4);
            this.lvMembers.Width = this.splitContainer2.Panel1.ClientRectangle.Width;
            this.lvMembers.Height = this.splitContainer2.Panel1.ClientRectangle.Height - (this.lblReturns.Bottom + 4);
		}

        /// <summary>
        /// Handlers are attached before InitState so its first StateChanged is caught;
        /// setFilter(false) also creates the list columns.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.tbSave.Click += new EventHandler(tbSave_Click);

			_statecontroller.StateChanged += new StateController.StateChangedHandler(_statecontroller_StateChanged);
            _statecontroller.NodeAdded += new StateController.NodeAddedHandler(_statecontroller_NodeAdded);
			setFilter(false);
			tvObjects.AfterSelect += new TreeViewEventHandler((object o, TreeViewEventArgs ev) =>
				{
					DisplayMembers((Model.BrowserNode)ev.Node, _stateprovider.Filter);
				});
			tvFilter.AfterSelect += new TreeViewEventHandler((object o, TreeViewEventArgs ev) =>
			{
				DisplayMembers((Model.BrowserNode)ev.Node, _stateprovider.Filter);
			});
			cmbBrowse.SelectedIndexChanged += new EventHandler((object o, EventArgs ev) =>
				{
					// Skips changes raised while the combo has no data source, as when setBrowsDS
					// clears it.
					if (cmbBrowse.DataSource != null)
					{
						_stateprovider.Filter = (string)cmbBrowse.SelectedValue;
						setNodes();
					}
				});
			_statecontroller.InitState();
        }

		/// <summary>
		/// Errors is enabled only while ParseErrors holds at least one entry.
		/// </summary>
		private void checkErrors()
		{
			tbErrors.Enabled = _stateprovider.ParseErrors.Count > 0;
		}

		/// <summary>
		/// The dialog is modal and disposed once it closes.
		/// </summary>
		private void tbSave_Click(object sender, EventArgs e)
		{
			frmSave f = new frmSave(_stateprovider, _statecontroller);
			f.ShowDialog();
			f.Dispose();
		}


		protected override void OnResize(EventArgs e)
		{
			doResize();
		}

        private void setBrowsDS()
        {
            // Clearing the source first makes the combo rebind even when Allnodes is the same list
            // object.
            this.cmbBrowse.DataSource = null;
            this.cmbBrowse.DataSource = _stateprovider.Allnodes;
            this.cmbBrowse.DisplayMember = "Text";
        }

		/// <summary>
		/// One top-level node per Annotated entry whose Key equals Filter, or per entry when Filter
		/// is ALLKEY; duplicate keys give duplicate nodes.
		/// </summary>
		private void setNodes()
		{
			tvObjects.Nodes.Clear();
			foreach(Annotated d in _stateprovider.Annotated)
			{
				if (_stateprovider.Filter==Stateprovider.ALLKEY)
				{
					tvObjects.Nodes.Add(new Model.BrowserNode(d.Key, null));
				}
				else
				{
					if (_stateprovider.Filter == d.Key)
					{
						tvObjects.Nodes.Add(new Model.BrowserNode(d.Key, null));
					}
				}
			}
		}

		private void DisplayMembers(Model.BrowserNode myNode, string Filter)
		{
			// A node with no children and no annotation is a file node selected for the first
			// time, so its annotations are loaded as children; a file node that already has
			// children changes nothing.
			if ((myNode.Nodes.Count == 0) && (myNode.Annotation == null))
			{
				myNode.Nodes.AddRange(_statecontroller.getAllAnnotations(myNode.Key).ToArray());
			}
			else
			{
				if(myNode.Annotation!=null)
				{
					reSet(lvMembers);
                    this.lblReturns.Text = string.IsNullOrEmpty(myNode.Annotation.ReturnParam) ? Stateprovider.RETURNS + "void" : Stateprovider.RETURNS + myNode.Annotation.ReturnParam;
                    // One row per parameter; Optional and is Array show True or stay empty, and is
                    // Integer is filled only for Number parameters.
                    this.lvMembers.Items.AddRange(myNode.Annotation.Params.Select(
						prm => new ListViewItem(new string[] {
						prm.Name, 
						prm.Type, 
						prm.Optional ? true.ToString():"",
						prm.Type == "Number" ? prm.isInteger.ToString() : "",
						prm.isParameterArray ? true.ToString() : "" ,
						prm.Comments == null ? "" : prm.Comments
						})
						).ToArray());
					rTxtComment.Text = myNode.Annotation.Comments;
                    foreach (ColumnHeader col in this.lvMembers.Columns)
                    {
                        col.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    }
				}
			}
		}

		/// <summary>
		/// Clears the rows and adds the six columns only when none exist, matching the six strings
		/// each row holds.
		/// </summary>
		private void reSet(ListView lv)
		{
			lv.Items.Clear();
			if(lv.Columns.Count == 0)
			{
				lv.Columns.Add("Param");
				lv.Columns.Add("Type");
				lv.Columns.Add("Optional");
				lv.Columns.Add("is Integer");
				lv.Columns.Add("is Array");
				lv.Columns.Add("Comment");
			}
		}

        private void doSearch()
        {
            // Loads annotations into every file node not yet expanded, so the filter sees all of
            // them.
            foreach (Model.BrowserNode nd in this.tvObjects.Nodes)
            {
                this.DisplayMembers(nd, _stateprovider.Filter);
            }

            this.tvFilter.Nodes.Clear();
            this.rTxtComment.Text = "";
            // Clear also removes the columns; setFilter(true) below adds them back through reSet.
            lvMembers.Clear();
            List<Model.BrowserNode> lfilter = _statecontroller.Filter(txtSearch.Text, this.tvObjects.Nodes);
            // One parent node per distinct annotation source; the matching results are then
            // attached under the parent whose Text equals that source.
            var q = from ann in lfilter
                    group ann by ann.Annotation.Source into p
                    select new Model.BrowserNode(p.Key, null);
            tvFilter.Nodes.AddRange(q.ToArray());
            foreach (TreeNode nd in this.tvFilter.Nodes)
            {
                nd.Nodes.AddRange(lfilter.Where(chldnd =>  chldnd.Annotation.Source == nd.Text).ToArray());
            }

			// Must come last: it keeps and then clears txtSearch, which the search above still reads.
			setFilter(true);
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts a search.
            if (e.KeyCode == Keys.Return)
            {
                doSearch();
            }
        }


		private void cmdClear_Click(object sender, EventArgs e)
		{
			setFilter(false);
		}

		private void tbAdd_Click(object sender, EventArgs e)
		{
            var dlg = new JavaScriptBrowser.Forms.frmAddjs(_stateprovider);
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK && dlg._files != null && dlg._files.Length > 0)
            {
                foreach (var s in dlg._files)
                {
                    // A false result means a file of that name is already loaded, reported by its
                    // name without extension.
                    if (!_statecontroller.addFileAnnotated(s))
                    {
                        MessageBox.Show(System.IO.Path.GetFileNameWithoutExtension(s) + " already exists");
                    }
                }
            }
            dlg.Dispose();
		}

		private void tbSettings_Click(object sender, EventArgs e)
		{
			// The settings dialog shares the provider and controller and is disposed after it
			// closes.
			frmSettings f = new frmSettings(_stateprovider, _statecontroller);
			f.SettingChanged += new frmSettings.SettingChangedHandler(()=>
				{
					// Only while search results are shown is the search rerun, with the text it was
					// run with; the box was cleared after that search.
					if(_searchText != null){txtSearch.Text = _searchText; doSearch();}
				});
				
			f.ShowDialog();
			f.Dispose();
		}

		private void tbErrors_Click(object sender, EventArgs e)
		{
			// Lists the provider's parse errors in a modal dialog.
			frmParseErrors f = new frmParseErrors(_stateprovider);
			f.ShowDialog();
			f.Dispose();
		}
    }
}
