/*
 * Checks StateController against a real Stateprovider, the embedded scripts and one documented
 * temporary script. xUnit builds a new instance for each test, and the constructor writes the
 * file, counts StateChanged raises and runs InitState, so every test starts with the embedded
 * sources loaded and _changes at 1. Dispose deletes the file and resets both per-user settings
 * stores, because addFileAnnotated saves the file's path and some tests save search settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JavaScriptBrowser;
using JavaScriptBrowser.Model;
using jsParser;
using Xunit;

// The forms share one display connection: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JavaScriptBrowser.Tests
{
    public class StateControllerTests : IDisposable
    {
        /// <summary>
        /// The GUID makes each test's file name, and so its key, unique; for example, the key is
        /// "Sums" followed by 32 hex digits.
        /// </summary>
        private readonly string _path = Path.Combine(Path.GetTempPath(), "Sums" + Guid.NewGuid().ToString("N") + ".js");
        private readonly Stateprovider _state = new Stateprovider { Filter = Stateprovider.ALLKEY };
        private readonly StateController _controller;
        /// <summary>
        /// This counts StateChanged raises, and InitState in the constructor raises the event once.
        /// </summary>
        private int _changes;

        public StateControllerTests()
        {
            // The script holds a single documented function, add, with a summary, one param and a
            // Number return type, which the file tests read back.
            File.WriteAllText(_path, "function add(a, b) {\n    /// <summary>Adds</summary>\n    /// <param name=\"a\" type=\"Number\">First</param>\n    /// <returns type=\"Number\"/>\n    return a + b;\n}\n");
            _controller = new StateController(_state);
            _controller.StateChanged += () => _changes++;
            _controller.InitState();
        }

        public void Dispose()
        {
            File.Delete(_path);
            // addFileAnnotated saves the path in the per-user SelectedFiles, and resetting it
            // stops later tests or runs from loading the deleted file.
            _state.FilesSettings.Reset();
            _state.SearchSettings.Reset();
        }

        [Fact]
        public void InitState_ListsAllThenTheEmbeddedSourcesAndCollectsParseErrors()
        {
            Assert.Equal(Stateprovider.ALLKEY, _state.Allnodes[0]);
            // The keys after ALLKEY follow Annotated's order, so they are sorted here; an ordinal
            // sort puts uppercase before lowercase, which leaves "jquery_1_9_1_vsdoc" last.
            Assert.Equal(new[] { "Dates", "SelectList", "jquery_1_9_1_vsdoc" }, _state.Allnodes.Skip(1).OrderBy(k => k, StringComparer.Ordinal));
            Assert.Equal(1, _changes);
            // A malformed block in an embedded script is collected through addParseError instead
            // of stopping InitState.
            Assert.Contains(_state.ParseErrors, e => e.StartsWith("ERROR:") && e.Contains("<summary>"));
        }

        [Fact]
        public void getAllAnnotations_GivesANodePerDocumentedFunction()
        {
            var nodes = _controller.getAllAnnotations("SelectList");

            // Node text is jFunction, which keeps the space that stood before the opening brace.
            Assert.Equal(new[] { "function SelectList(data, term) ", "function toOption(location) " }, nodes.Select(n => n.Text));
            Assert.Equal("Array", nodes[0].Annotation.ReturnParam);
        }

        [Fact]
        public void Filter_SearchesOnlyTheChosenFieldsIgnoringCase()
        {
            // This builds the tree as the browse list holds it: one top node per key with a null
            // annotation, with its functions as children, and Filter skips the top nodes because
            // their annotation is null.
            var tree = new TreeView();
            foreach (string key in _state.Allnodes.Skip(1))
            {
                var node = new BrowserNode(key, null);
                node.Nodes.AddRange(_controller.getAllAnnotations(key).ToArray());
                tree.Nodes.Add(node);
            }

            // The default filter "0,1" searches names and summaries, so "COUNTOF" matches ignoring
            // case, and Single requires exactly one hit across all three sources.
            Assert.Equal("function countOf(selector) ", _controller.Filter("COUNTOF", tree.Nodes).Single().Text);
            // With only field 2, parameter names alone are searched, so the function name no
            // longer matches while a parameter named selector does.
            _state.SearchSettings.Filter = "2";
            Assert.Empty(_controller.Filter("countOf", tree.Nodes));
            var hit = _controller.Filter("selector", tree.Nodes).Single();
            Assert.Equal("jquery_1_9_1_vsdoc", hit.Annotation.Source);
            // A null Parent shows that Filter returns new nodes and not the nodes already in the
            // tree.
            Assert.Null(hit.Parent);
        }

        [Fact]
        public void addFileAnnotated_AddsTheFileOnceAndKeepsItsPath()
        {
            string key = Path.GetFileNameWithoutExtension(_path);
            var added = new List<string>();
            _controller.NodeAdded += added.Add;

            Assert.True(_controller.addFileAnnotated(_path));
            // The second call finds the key already in Annotated and returns false without raising
            // any event.
            Assert.False(_controller.addFileAnnotated(_path));

            Assert.Equal(new[] { key }, added);
            // The count is 2: one raise from InitState and one from the first add only.
            Assert.Equal(2, _changes);
            Assert.Equal(key, _state.Allnodes.Last());
            // A fresh SelectedFiles reads the saved setting back, so this checks what was
            // persisted and not what is held in memory.
            Assert.Equal(new[] { _path }, new SelectedFiles().Files);
            var add = _controller.getAllAnnotations(key).Single().Annotation;
            Assert.Equal(key, add.Source);
            Assert.Equal("Number", add.ReturnParam);
        }

        [Fact]
        public void InitState_LoadsTheKeptFilesWhenSetToAtStartup()
        {
            _controller.addFileAnnotated(_path);
            _state.SearchSettings.LoadFilesAtStartup = true;
            // Saving makes the new SearchSettings that the second InitState builds read
            // LoadFilesAtStartup as true.
            _state.SearchSettings.Save();

            var state = new Stateprovider();
            // A second controller on a fresh Stateprovider stands for a restart, and its InitState
            // discovers the kept file after the embedded scripts, so that file's key comes last.
            new StateController(state).InitState();

            Assert.Equal(Path.GetFileNameWithoutExtension(_path), state.Allnodes.Last());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void saveFile_WritesEachSourceInTheGivenOrder(bool strip)
        {
            _controller.addFileAnnotated(_path);
            string target = Path.GetTempFileName();
            // The file source comes first and the embedded SelectList second, so the output order
            // must follow this list and not Annotated's order.
            var sources = new[] { Path.GetFileNameWithoutExtension(_path), "SelectList" }.Select(k => _state.Annotated.Single(a => a.Key == k)).ToList();

            _controller.saveFile(sources, strip, target);

            string saved = File.ReadAllText(target);
            File.Delete(target);
            // The expected text comes from each parser's own getSourceText, so this checks the
            // concatenation and the choice of FileName for files and Key for resources.
            Assert.Equal(((iJsParser)new FileParser()).getSourceText(_path, strip) + ((iJsParser)new ResourceParser()).getSourceText("SelectList", strip), saved);
            // Only the unstripped output keeps a block-comment opener, which these sources
            // contain.
            Assert.Equal(!strip, saved.Contains("/*"));
        }
    }
}
