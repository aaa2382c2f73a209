/*
 * Builds a parameter description from one XML element: the name and type attributes, three
 * true/false flags, and the element's text as the comment.
 */
using System;
using System.Xml.Linq;

namespace jsParser
{
    public class Param
    {
        ///the parameter name
        public string Name { get; internal set; }
        ///the parameter comment
        public string Comments { get; internal set; }
        /// <summary>
        /// Optional.
        /// Not required.
        /// </summary>
        public bool Optional { get; internal set; }
        public string Type{get;internal set;}
        public bool isInteger {get; internal set;}
        public bool isParameterArray {get;internal set;}
        
        internal Param(XElement xEl)
        {
            this.Name = parseString("name", xEl);
            Optional = parseBoolean("optional", xEl);
            isInteger = parseBoolean("integer", xEl);
            isParameterArray = parseBoolean("parameterArray", xEl);
            
            Type = parseString("type", xEl);
            // Value joins the text of the element and all its descendants.
            Comments = xEl.Value;
        }
        private string parseString(string Name, XElement xEl)
        {
            // A missing attribute gives an empty string.
            if (xEl.Attribute(Name) == null)
            {
                return "";
            }
            else return xEl.Attribute(Name).Value;
        }
        private bool parseBoolean(string Name, XElement xEl)
        {
            if (xEl.Attribute(Name) == null) { return false; }
            bool b;
            // TryParse accepts only true or false, in any letter case; any other text, like a
            // missing attribute, gives false.
            if (Boolean.TryParse(xEl.Attribute(Name).Value, out b))
            {
                return b;
            }
            else return false;
        }
    }
}
