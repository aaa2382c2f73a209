/*
 * Reads a script file, rebuilds its line ends and hands the text to an annotating scriptParser.
 * The parser either returns the text with comments cut or collects documentation annotations into
 * one Annotated record for the file. XML the parser cannot read is reported through
 * iJsFail.OnFail, which is forwarded to the AnnotationParseFailed event.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace jsParser
{
    public class FileParser: iJsParser, iJsFail
    {
        public event AnnotationParseFailedHandler AnnotationParseFailed;

        /// <summary>
        /// Rebuilds the text line by line so every line ends in "\r\n"; the parser relies on "\r"
        /// to find line ends.
        /// </summary>
        string getSource(string File)
        {
            string Src = "";
            string s;
            using (StreamReader r = new StreamReader(File))
                while ((s = r.ReadLine()) != null)
                    Src += s + "\r\n";
            return Src;
        }

        /// <summary>
        /// Key is the path of the file read; documentation blocks are cut from the result, and
        /// other comments too when skipAllComment is set.
        /// </summary>
        string iJsParser.getSourceText(string Key, bool skipAllComment)
        {
            scriptParser p = new scriptParser(true, this);
            return p.Parse(getSource(Key), "Key", skipAllComment);
        }

        
        /// <summary>
        /// Always returns a one-item list; Annotations is read after Parse because reading it
        /// detaches the collecting handler.
        /// </summary>
        List<Annotated> iJsParser.Discover(string Name, string FileName)
        {
            List<Annotated> fileAnnotated = new List<Annotated>();
                scriptParser p = new scriptParser(true, this);
                p.Parse(getSource(FileName), Name, false);
                Annotated annotated = new Annotated()
                {
                    Annotations = p.Annotations,
                    FileName = FileName,
                    Key = Path.GetFileNameWithoutExtension(FileName),
                    Type = eAnnotationSource.File
                };
                fileAnnotated.Add(annotated);
            return fileAnnotated;
        }

        void iJsFail.OnFail(string Annotation)
        {
            // With no subscriber the failure is dropped.
            if (AnnotationParseFailed != null)
                AnnotationParseFailed(Annotation);
        }
    }
}
