/*
 * Exception with the three standard constructors, each passing straight to Exception, and marked
 * Serializable.
 */
using System;

namespace jsParser
{
    [Serializable()]
    public class jScriptParseException : Exception
    {
        public jScriptParseException() : base() {}
        public jScriptParseException(string message) : base(message) { }
        public jScriptParseException(string message, System.Exception inner) : base(message, inner) { }
    }
}
