using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using jsParser;
using jsParser.Controllers;

namespace JsParserExample
{
    /// <summary>
    /// Lists the documented functions of the embedded scripts and of the .js files given on the
    /// command line, prints those files stripped of comments, and plays the ASP.NET host's part
    /// for TestController by calling its action directly.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            iJsParser resources = new ResourceParser();
            resources.AnnotationParseFailed += reportFailure;
            printAnnotated(resources.Discover(null, null));

            iJsParser files = new FileParser();
            files.AnnotationParseFailed += reportFailure;
            foreach (string path in args)
            {
                printAnnotated(files.Discover(Path.GetFileNameWithoutExtension(path), path));
                Console.WriteLine("-- " + path + " without comments:");
                Console.WriteLine(files.getSourceText(path, true));
            }

            Console.WriteLine("GET /Test/getJustADate: " + new TestController().getJustADate());
        }

        static void printAnnotated(List<Annotated> sources)
        {
            foreach (Annotated source in sources)
            {
                Console.WriteLine(source.Key);
                foreach (Annotation ann in source.Annotations)
                {
                    Console.WriteLine("  " + ann.jFunction.Trim() + " returns " + (ann.ReturnParam ?? "void"));
                    foreach (Param prm in ann.Params)
                    {
                        Console.WriteLine("    " + prm.Name + " : " + prm.Type);
                    }
                }
            }
        }

        static void reportFailure(string Annotation)
        {
            Console.WriteLine("Parse failed: " + Annotation);
        }
    }
}
