using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace jsParser
{
    internal delegate void AnnotationEventHandler(AnnotateEventArgs e);
    public delegate void AnnotationParseFailedHandler(string Annotation);

    public enum eAnnotationSource
    {
        Resource = 1,
        File = 2
    }

    public class Annotation
    {
        /// <summary>
        /// This constructor leaves Params null, unlike the XDocument one.
        /// </summary>
        public Annotation() { }
        /// <summary>
        /// Only the first summary and the first returns element are used, while every param element
        /// is kept in document order.
        /// </summary>
        public Annotation(XDocument xdoc)
        {
            this.Params = new List<Param>();

            var SummmaryNode = (from xel in xdoc.Descendants("summary") select xel).FirstOrDefault();
            // If there is no summary element, Comments stays null.
            if (SummmaryNode != null)
            {
                this.Comments = SummmaryNode.Value;
            }

            this.Params.AddRange((from xel in xdoc.Descendants("param") select new Param(xel)).ToArray());
            var RetNode = (from xel in xdoc.Descendants("returns") select xel).FirstOrDefault();
            if (RetNode != null)
            {
                // The return type comes only from the type attribute, so a returns element without
                // it leaves ReturnParam null.
                var TypeAttr = RetNode.Attributes("type").FirstOrDefault();
                if (TypeAttr != null)
                {
                    this.ReturnParam = TypeAttr.Value;
                }
            }

        }
        /// <summary>
        /// List of Params associated with this annotation
        /// </summary>
        public List<Param> Params { get; internal set; }

        /// <summary>
        /// Comments that associated with the annotation
        /// </summary>
        public string Comments { get; internal set; }

        /// <summary>
        /// Data type being returned
        /// </summary>
        public string ReturnParam { get; internal set; }
        /// <summary>
        /// Resource ID
        /// </summary>
        public string ResourceID { get; internal set; }

        /// <summary>
        /// Identifier associated with the request
        /// </summary>
        public string jFunction { get; internal set; }

        /// <summary>
        /// Source of the JavaScript parsed
        /// </summary>
        public string Source { get; internal set; }


    }

}
