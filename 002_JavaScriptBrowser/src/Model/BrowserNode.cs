using jsParser;
using System.Windows.Forms;

namespace JavaScriptBrowser.Model
{
    /// <summary>
    /// A tree node for a source, under its key, or for one of its documented functions, carrying
    /// that function's annotation.
    /// </summary>
    internal class BrowserNode : TreeNode
    {
        public BrowserNode(string key, Annotation annotation) : base(key)
        {
            Key = key;
            Annotation = annotation;
        }

        public string Key { get; set; }

        public Annotation Annotation { get; set; }
    }
}
