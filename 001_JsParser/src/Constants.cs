/*
 * Gives names to the single characters the parser helpers look for; ParserHelper.isAnnotationLine
 * reads chr_cr from here.
 */
namespace jsParser
{
    /// <summary>
    /// Character names used by the helpers.
    /// </summary>
    class Constants
    {
        internal const char chr_space = ' ';
        internal const char chr_tab = '\t';
        internal const char chr_starttag = '<';
        internal const char chr_openparenth = '(';
        internal const char chr_closeparenth = ')';
        internal const char chr_endtag = '>';
        internal const char chr_frwslash = '/';
        /// <summary>
        /// Line ends are found by this carriage return, which FileParser.getSource writes at the
        /// end of every line together with a line feed.
        /// </summary>
        internal const char chr_cr = '\r';
        internal const char chr_lf = '\n';
        internal const char chr_dblquote = '"';
        internal const char chr_asteriks = '*';
        internal const char chr_comma = ',';
        internal const char chr_opensqrbrac = '[';
        internal const char chr_openbrace = '{';
        internal const char chr_bar = '|';
        internal const char chr_closbrace = '}';
        internal const char chr_tilde = '~';
    }
}
