using JavaScriptBrowser.Model;
using jsParser;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JavaScriptBrowser
{
    /// <summary>
    /// Loads the sources into the Stateprovider and answers the forms' requests on them.
    /// </summary>
    internal class StateController
    {
        public delegate void StateChangedHandler();
        public event StateChangedHandler StateChanged;
        public delegate void NodeAddedHandler(string Node);
        public event NodeAddedHandler NodeAdded;

        private Stateprovider _state;

        public StateController(Stateprovider State)
        {
            _state = State;
        }

        /// <summary>
        /// Discovers the embedded scripts, and the kept files when the settings ask for them, then
        /// lists "[All]" and every source's key for the Browse list.
        /// </summary>
        public void InitState()
        {
            _state.SearchSettings = new SearchSettings();
            _state.FilesSettings = new SelectedFiles();
            iJsParser parser = new ResourceParser();
            parser.AnnotationParseFailed += addParseError;
            _state.Annotated.AddRange(parser.Discover(null, null));
            if (_state.SearchSettings.LoadFilesAtStartup && _state.FilesSettings.Files != null)
            {
                foreach (string path in _state.FilesSettings.Files)
                {
                    discoverFile(path);
                }
            }
            _state.Allnodes = new List<string> { Stateprovider.ALLKEY };
            _state.Allnodes.AddRange(_state.Annotated.Select(ann => ann.Key));
            if (StateChanged != null) { StateChanged(); }
        }

        /// <summary>
        /// Adds the file under its name without extension and keeps its path for later runs;
        /// false when a source with that key is loaded already.
        /// </summary>
        public bool addFileAnnotated(string path)
        {
            string key = Path.GetFileNameWithoutExtension(path);
            if (_state.Annotated.Any(ann => ann.Key == key)) { return false; }
            discoverFile(path);
            _state.FilesSettings.Files = (_state.FilesSettings.Files ?? new string[0]).Concat(new[] { path }).ToArray();
            _state.FilesSettings.Save();
            _state.Allnodes.Add(key);
            if (NodeAdded != null) { NodeAdded(key); }
            // Rebuilds the tree, so the node just added shows once.
            if (StateChanged != null) { StateChanged(); }
            return true;
        }

        public List<BrowserNode> getAllAnnotations(string key)
        {
            return _state.Annotated.Where(ann => ann.Key == key).SelectMany(ann => ann.Annotations)
                .Select(ann => new BrowserNode(ann.jFunction, ann)).ToList();
        }

        public List<short> getSearchFilter()
        {
            return _state.SearchSettings.Filter.Split(',').Select(short.Parse).ToList();
        }

        /// <summary>
        /// The annotations under the given nodes in which a chosen field contains the text,
        /// ignoring case, as new nodes for the result tree.
        /// </summary>
        public List<BrowserNode> Filter(string text, TreeNodeCollection nodes)
        {
            List<short> fields = getSearchFilter();
            Func<string, bool> hit = s => s != null && s.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
            return nodes.OfType<BrowserNode>().SelectMany(nd => _state.GetNodeAndChildren(nd))
                .Where(nd => nd.Annotation != null && (
                    (fields.Contains(0) && hit(nd.Annotation.jFunction)) ||
                    (fields.Contains(1) && hit(nd.Annotation.Comments)) ||
                    (fields.Contains(2) && nd.Annotation.Params.Any(prm => hit(prm.Name))) ||
                    (fields.Contains(3) && hit(nd.Annotation.ReturnParam))))
                .Select(nd => new BrowserNode(nd.Key, nd.Annotation)).ToList();
        }

        /// <summary>
        /// Writes the sources' text to one file, in the given order.
        /// </summary>
        public void saveFile(List<Annotated> sources, bool strip, string fileName)
        {
            iJsParser resources = new ResourceParser();
            iJsParser files = new FileParser();
            using (StreamWriter w = new StreamWriter(fileName))
            {
                foreach (Annotated src in sources)
                {
                    w.Write(src.Type == eAnnotationSource.Resource ? resources.getSourceText(src.Key, strip) : files.getSourceText(src.FileName, strip));
                }
            }
        }

        private void discoverFile(string path)
        {
            iJsParser parser = new FileParser();
            parser.AnnotationParseFailed += addParseError;
            string key = Path.GetFileNameWithoutExtension(path);
            _state.Annotated.AddRange(parser.Discover(key, path));
        }

        private void addParseError(string Annotation)
        {
            _state.ParseErrors.Add(Annotation);
        }
    }
}
