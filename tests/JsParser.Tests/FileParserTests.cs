/*
 * Exercises FileParser on small scripts written to a temporary .js file that Dispose deletes.
 * Discover is checked for the fields it reads from each /// documentation block and for reporting
 * a malformed block through AnnotationParseFailed while it carries on. getSourceText is checked
 * for always cutting documentation blocks, for dropping other comments only when stripping, and
 * for leaving comment marks inside string literals alone.
 */
using System;
using System.IO;
using System.Linq;
using jsParser;
using Xunit;

namespace JsParser.Tests
{
    public class FileParserTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".js");

        public void Dispose()
        {
            File.Delete(_path);
        }

        /// <summary>
        /// FileParser takes no path when it is built, and the path goes to Discover and
        /// getSourceText, so the file only has to exist before those calls.
        /// </summary>
        private iJsParser parserFor(string script)
        {
            File.WriteAllText(_path, script);
            return new FileParser();
        }

        [Fact]
        public void Discover_ReadsADocumentedFunctionWhateverTheFileLineEnds()
        {
            // This script uses bare \n line ends, while the other tests use \r\n.
            iJsParser parser = parserFor("function add(a, b) {\n    /// <summary>\n    /// Adds\n    /// </summary>\n    /// <param name=\"a\" type=\"Number\">First</param>\n    /// <returns type=\"Number\"/>\n    return a + b;\n}\n");

            var found = parser.Discover("Sums", _path).Single();

            // The key comes from the file name, while the "Sums" argument shows up as each
            // annotation's Source.
            Assert.Equal(Path.GetFileNameWithoutExtension(_path), found.Key);
            Assert.Equal(eAnnotationSource.File, found.Type);
            var add = found.Annotations.Single();
            // jFunction is the declaration up to the opening brace, and it keeps the trailing
            // space.
            Assert.Equal("function add(a, b) ", add.jFunction);
            Assert.Equal("Sums", add.Source);
            Assert.Contains("Adds", add.Comments);
            Assert.Equal("a", add.Params.Single().Name);
            Assert.Equal("Number", add.ReturnParam);
        }

        [Fact]
        public void LineCommentOnTheLastLine_EndsTheBlockAtTheEndOfTheText()
        {
            iJsParser parser = parserFor("var a = 1;\r\n// end\r\n");

            // Discover returns one Annotated for the file even when the file has no documented
            // function.
            Assert.Empty(parser.Discover("k", _path).Single().Annotations);
            // The closing line comment is removed together with its line end, leaving only the
            // first line.
            Assert.Equal("var a = 1;\r\n", parser.getSourceText(_path, true));
        }

        [Fact]
        public void getSourceText_CutsDocumentationBlocksWholeAndKeepsOtherComments()
        {
            iJsParser parser = parserFor("function add(a, b) {\r\n    /// <summary>\r\n    /// Adds\r\n    /// </summary>\r\n    return a + b; // plain\r\n}\r\n");

            // Cutting from the first /// through the last block line's line end keeps the four
            // spaces before the block, so with return's own indent eight spaces come before
            // return, and the plain comment stays.
            Assert.Equal("function add(a, b) {\r\n        return a + b; // plain\r\n}\r\n", parser.getSourceText(_path, false));
        }

        [Fact]
        public void getSourceText_StrippedKeepsCommentMarksInsideStrings()
        {
            iJsParser parser = parserFor("var u = \"http://x\"; /* note */\r\nvar v = 'a'; // note\r\nvar w = 'it\\'s // x', q = \"\\\" // y\"; // note\r\n");

            // The block comment goes and leaves "; \r\n", each line comment goes with its line end
            // so the next line joins it, and the // marks and escaped quotes inside the strings
            // are kept.
            Assert.Equal("var u = \"http://x\"; \r\nvar v = 'a'; var w = 'it\\'s // x', q = \"\\\" // y\"; ", parser.getSourceText(_path, true));
        }

        [Fact]
        public void Discover_FirstTagNameDecidesEvenWhenTheFirstLineHasASpace()
        {
            // The first block opens with a summary tag on the same line, and the second has only a
            // param tag; both must parse.
            iJsParser parser = parserFor("function hello() {\r\n    /// <summary>Says hello</summary>\r\n    return 'hello';\r\n}\r\n" +
                "function id(x) {\r\n    /// <param name=\"x\">Any value</param>\r\n    return x;\r\n}\r\n");

            var found = parser.Discover("k", _path).Single().Annotations;

            Assert.Equal(new[] { "function hello() ", "function id(x) " }, found.Select(a => a.jFunction));
            Assert.Equal("Says hello", found[0].Comments);
            Assert.Equal("x", found[1].Params.Single().Name);
        }

        [Fact]
        public void Discover_ReportsAMalformedBlockAndGoesOn()
        {
            // a()'s summary never closes, so its XML fails, while b()'s block is still read.
            iJsParser parser = parserFor("function a() {\r\n    /// <summary>Open\r\n}\r\nfunction b() {\r\n    /// <summary>Closed</summary>\r\n}\r\n");
            string failure = null;
            parser.AnnotationParseFailed += f => failure = f;

            var found = parser.Discover("k", _path).Single().Annotations;

            Assert.Equal("function b() ", found.Single().jFunction);
            Assert.StartsWith("ERROR:", failure);
            // The reported text includes the block's own text, so the broken tag can be found.
            Assert.Contains("<summary>Open", failure);
        }
    }
}
