using System.Collections.Generic;


namespace jsParser
{
    public interface iJsParser
    {
        /// <summary>
        /// Raised with the raw annotation text that failed to parse.
        /// </summary>
        event AnnotationParseFailedHandler AnnotationParseFailed;
        /// <summary>Parses the passed declaration and script for suitable annotated blocks that map to the request</summary>
        /// <returns>List of annotation found</returns>
        List<Annotated> Discover(string Key, string Source);
        /// <summary>
        /// Returns the script stored under Key, with comments removed when skipAllComment is true.
        /// </summary>
        string getSourceText(string Key, bool skipAllComment);

    }

    /// <summary>
    /// Internal callback through which a parser reports annotation text it could not parse.
    /// </summary>
    interface iJsFail
    {
        void OnFail(string Annotation);
    }
}
