/*
 * Reads the scripts embedded in the jsParser assembly through ResourceParser, whose Discover needs
 * no key or path and returns one Annotated per script. The tests pin down the three scripts' keys,
 * a few documented functions' params, types and return types, and that a malformed block is
 * reported and not thrown. They also check that stripping leaves no comment marks while the string
 * contents survive.
 */
using System.Collections.Generic;
using System.Linq;
using jsParser;
using Xunit;

namespace JsParser.Tests
{
    public class ResourceParserTests
    {
        [Fact]
        public void Discover_FindsTheThreeEmbeddedScriptsWithTheirDocumentedFunctions()
        {
            iJsParser parser = new ResourceParser();
            var failures = new List<string>();
            parser.AnnotationParseFailed += failures.Add;

            var found = parser.Discover(null, null).ToDictionary(a => a.Key);

            // An ordinal sort puts uppercase before lowercase, so the lowercase jquery key comes
            // last.
            Assert.Equal(new[] { "Dates", "SelectList", "jquery_1_9_1_vsdoc" }, found.Keys.OrderBy(k => k, System.StringComparer.Ordinal));
            Assert.All(found.Values, a => Assert.Equal(eAnnotationSource.Resource, a.Type));
            var selectList = found["SelectList"].Annotations.Single(a => a.jFunction.StartsWith("function SelectList("));
            Assert.Equal(new[] { "data", "term" }, selectList.Params.Select(p => p.Name));
            Assert.Equal("String", selectList.Params[1].Type);
            Assert.Equal("Array", selectList.ReturnParam);
            Assert.Equal("SelectList", selectList.Source);
            var countOf = found["jquery_1_9_1_vsdoc"].Annotations.Single(a => a.jFunction.StartsWith("function countOf("));
            Assert.Equal("Number", countOf.ReturnParam);
            var start = found["Dates"].Annotations.Single(a => a.jFunction.StartsWith("function Start("));
            // The second param of Start must be read as both optional and integer.
            Assert.True(start.Params[1].Optional && start.Params[1].isInteger);
            // Dates opens with a summary broken across plain lines: reported, not thrown.
            Assert.Contains(failures, f => f.StartsWith("ERROR:") && f.Contains("<summary>"));
        }

        [Fact]
        public void getSourceText_StrippedLeavesNoComment()
        {
            iJsParser parser = new ResourceParser();

            string text = parser.getSourceText("jquery_1_9_1_vsdoc", true);

            Assert.DoesNotContain("//", text);
            Assert.DoesNotContain("/*", text);
            // The thrown string literal must come through stripping whole.
            Assert.Contains("throw \"$.ajax is not defined.\";", text);
        }
    }
}
