/*
 * Keeps the browser's shared state in one object: the annotations found, the filter matches, the
 * user's filter text, a list of node names, the search and file settings, and parse errors. The
 * one method flattens a tree of BrowserNode items into a single sequence.
 */
using JavaScriptBrowser.Model;
using jsParser;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JavaScriptBrowser
{
    internal class Stateprovider
    {
        public const string ALLKEY = "[All]";
        public const string RETURNS = "Returns: ";
        /// <summary>
        /// All the annotations found
        /// </summary>
        List<Annotation> _annotations;
        public List<Annotation> Annotations { get => _annotations; set => _annotations = value; }
        /// <summary>
        /// Mathces on filters
        /// </summary>
        List<Annotated> _annotated;
        public List<Annotated> Annotated { get => _annotated; set => _annotated = value; }
        /// <summary>
        /// filter criteria from user
        /// </summary>
        string _filter;
        public string Filter { get => _filter; set => _filter = value; }
        List<string> _allnodes;
        public List<string> Allnodes { get => _allnodes; set => _allnodes = value; }
        SearchSettings _searchSettings;
        public SearchSettings SearchSettings { get => _searchSettings; set => _searchSettings = value; }
        SelectedFiles _filesSettings;
        public SelectedFiles FilesSettings { get => _filesSettings; set => _filesSettings = value; }
        /// <summary>
        /// Javascript errors found during parsing
        /// </summary>
        List<string> _parseErrors;
        public List<string> ParseErrors { get => _parseErrors; set => _parseErrors = value; }

        /// <summary>
        /// Only Annotated and ParseErrors start as empty lists; the other properties stay null
        /// until a caller sets them.
        /// </summary>
        public Stateprovider()
        {
            Annotated = new List<Annotated>();
            ParseErrors = new List<string>();
        }

        /// <summary>
        /// Returns the node first, then each BrowserNode child's subtree, depth-first and in order.
        /// For a root with children A (holding A1) and B, it yields root, A, A1, B. Children of
        /// other node types are skipped, along with everything below them.
        /// </summary>
        public IEnumerable<BrowserNode> GetNodeAndChildren(BrowserNode node)
        {
            return new[] { node }.Concat(
                node.Nodes.OfType<BrowserNode>().SelectMany(x => GetNodeAndChildren(x))
                );
        }
    }

}
