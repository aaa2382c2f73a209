/*
 * Drives the WinForms forms through their controls as a user would: each test builds a form, shows
 * it so its load handlers run, finds controls by their designer names, then clicks or types before
 * checking what the form shows or hands back. One test answers a modal settings dialog from the
 * Application.Idle event, and it resets the per-user search settings afterwards so that later
 * tests start from the defaults.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JavaScriptBrowser.Forms;
using Xunit;

namespace JavaScriptBrowser.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Find searches child controls at every depth, and Single throws unless exactly one
        /// control has the name, so a renamed or duplicated designer name fails here.
        /// </summary>
        private static T find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void frmBrowser_LoadsWithItsImagesAndTheEmbeddedSources()
        {
            using (var form = new frmBrowser())
            {
                // Show raises Load, so whatever the form fills in on load is in place before the
                // asserts run.
                form.Show();

                Assert.All(find<ToolStrip>(form, "tsMenu").Items.Cast<ToolStripItem>(), item => Assert.NotNull(item.Image));
                // Three is the number of embedded scripts that ResourceParserTests expects.
                Assert.Equal(3, find<TreeView>(form, "tvObjects").Nodes.Count);
            }
        }

        [Fact]
        public void frmBrowser_AChangedSettingRerunsTheShownSearch()
        {
            // answer is declared before it is assigned so that the lambda can remove itself from
            // Application.Idle.
            EventHandler answer = null;
            answer = (o, e) =>
            {
                // The settings dialog runs its own message loop, which raises Idle, and the
                // handler returns until that dialog is open.
                var settings = Application.OpenForms.OfType<frmSettings>().SingleOrDefault();
                if (settings == null) { return; }
                // The handler unsubscribes before clicking, so later idle periods do not run it
                // again.
                Application.Idle -= answer;
                // Index 3 is the return-type field in SearchSettings' numbering; ticking it adds
                // return types to the fields searched.
                find<CheckedListBox>(settings, "chkSearchChoices").SetItemChecked(3, true);
                find<Button>(settings, "cmdOK").PerformClick();
            };
            try
            {
                using (var form = new frmBrowser())
                {
                    form.Show();
                    find<TextBox>(form, "txtSearch").Text = "Array";
                    // txtSearch_KeyUp is private, so it is invoked through reflection with Return
                    // to run the search as pressing Enter would.
                    typeof(frmBrowser).GetMethod("txtSearch_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });
                    Application.Idle += answer;

                    // This opens the modal settings dialog and returns only after the Idle handler
                    // has clicked OK.
                    find<ToolStrip>(form, "tsMenu").Items["tbSettings"].PerformClick();

                    // Only the return types now hold "Array".
                    Assert.Equal(new[] { "Dates", "SelectList" }, find<TreeView>(form, "tvFilter").Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t, StringComparer.Ordinal));
                }
            }
            finally
            {
                // Reset restores the default user-scoped settings whether or not the test got as
                // far as changing them.
                new SearchSettings().Reset();
            }
        }

        [Theory]
        [InlineData("cmdOK", DialogResult.OK)]
        [InlineData("cmdCancel", DialogResult.Cancel)]
        public void frmAddjs_HandsBackTheChosenFilesOnlyOnOK(string button, DialogResult result)
        {
            using (var dlg = new frmAddjs(new Stateprovider()))
            {
                dlg.Show();
                // The list is filled directly, in place of going through the Browse dialog.
                find<ListBox>(dlg, "lbFiles").Items.AddRange(new object[] { "/tmp/a.js", "/tmp/b.js" });

                // The designer gives cmdCancel DialogResult.Cancel but gives cmdOK none, so the OK
                // result must come from cmdOK's click handler.
                find<Button>(dlg, button).PerformClick();

                Assert.Equal(result, dlg.DialogResult);
                Assert.Equal(result == DialogResult.OK ? new[] { "/tmp/a.js", "/tmp/b.js" } : null, dlg._files);
            }
        }

        [Fact]
        public void frmParseErrors_ShowsEachError()
        {
            var state = new Stateprovider();
            state.ParseErrors.Add("ERROR:first");
            state.ParseErrors.Add("ERROR:second");
            using (var form = new frmParseErrors(state))
            {
                form.Show();

                // Lines must match the error list in order, with one line per error.
                Assert.Equal(state.ParseErrors, find<TextBox>(form, "txtErrors").Lines);
            }
        }
    }
}
