/*
 * Scans JavaScript text one character at a time, tracking quote and line-comment state, and
 * gathers character indices to drop, which Parse applies at the end. When a handler is attached, a
 * run of line comments whose first line opens with a summary, param or returns tag is stripped of
 * slashes and parsed as XML into an Annotation with the enclosing function header, then cut from
 * the output. With skipAllComment, line and block comments outside quotes are cut too. The
 * annotating constructor attaches the collector through an Rx subscription that reading
 * Annotations disposes.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Xml.Linq;

namespace jsParser
{
    /// <summary>
    /// Carries one stripped documentation block, the source name given to Parse, and the header of
    /// the function whose opening brace comes before the block.
    /// </summary>
    internal class AnnotateEventArgs: EventArgs{
      internal string Annotation{get; private set;}
        internal string SourceName{get; private set;}
        internal string FunctionName{get; private set;}
        public AnnotateEventArgs(string theAnnotation, string theSourceName, string theFunctionName)
        {
            this.FunctionName = theFunctionName;
                this.Annotation = theAnnotation;
            this.SourceName = theSourceName;
        }
    }
    internal class scriptParser
    {
        /// <summary>
        /// Scanning state handed from one parseToMinimize call to the next; as a struct it is
        /// copied in, and each call returns a new value that Parse keeps.
        /// </summary>
        private struct CheckParams
        {
            public bool startQuoute { get; set; }
            public bool startDubbelQuote { get; set; }
            public int startAnnotation { get; set; }
            public bool isLineComment { get; set; }
            public bool isBlockComment { get; set; }
            public bool isEnd { get; set; }
            public int iPos { get; set; }
            public int iLength { get; set; }
            public string SourceName { get; set; }
        }

        //Store Context
        private ParserHelper _ph;
        private string _sourcekey;
        iJsFail _iFail;

        Func<bool, bool, bool> _iscomment = (blinecomment, bblockcomment) => blinecomment || bblockcomment;

        /// <summary>
        /// No handler is attached here, so documentation blocks are not collected and are treated
        /// as ordinary line comments.
        /// </summary>
        public scriptParser()
        {
            _ph = new ParserHelper();
        }

        List<Annotation> mylist = new List<Annotation>();
        IDisposable _eventAsDisposable = null;
        public scriptParser(bool Annotate, iJsFail iFail)
        {
            this._iFail = iFail;
            _ph = new ParserHelper();
            if (Annotate)
            {
                // Wrapping in a root element lets the several sibling tags form one XML document;
                // if parsing or building the Annotation throws, the message and wrapped text go to
                // OnFail and nothing is added.
                AnnotationEventHandler annotationHandler = p =>
                {
                    string m = "<root>" + p.Annotation + "</root>";
                    try
                    {
                        XDocument annXml = XDocument.Parse(m);
                        Annotation newAnnotation = new Annotation(annXml);
                        newAnnotation.jFunction = p.FunctionName;
                        newAnnotation.Source = p.SourceName;
                        mylist.Add(newAnnotation);
                    }
                    catch (Exception xe)
                    {
                        _iFail.OnFail("ERROR:" + xe.Message + Environment.NewLine + m);
                    }
                };
                // FromEvent calls the add lambda on Subscribe and the remove lambda when the
                // subscription is disposed, so annotationHandler stays attached until Annotations
                // is read.
                var ev = Observable.FromEvent<AnnotateEventArgs>(e => this.onAnnotate += annotationHandler, e => this.onAnnotate -= annotationHandler);
                _eventAsDisposable = ev.Subscribe();
            }
        }
        /// <summary>
        /// Create a list of function annotations
        /// </summary>
        public List<Annotation> Annotations
        {
            get
            {
                if (_eventAsDisposable != null)
                {
                    // Detaches the collecting handler, so a later Parse on this instance adds
                    // nothing to the list and, with no other handler on onAnnotate, no longer cuts
                    // documentation blocks.
                    _eventAsDisposable.Dispose();
                }
                return mylist;
            }
        }
        /// <summary>
        /// The Source Key.
        /// </summary>
        public string SourceKey
        {
            get
            {
                return _sourcekey;
            }
        }
        public event AnnotationEventHandler onAnnotate;

        internal string Parse(string Src, string Sourcename, bool skipAllComment)
        {
            // A null text comes back as null; an empty one ends at the first step.
            if (Src == null) return Src;
            this._sourcekey = Sourcename;
            CheckParams checks = new CheckParams() { SourceName = Sourcename, iLength = Src.Length };
            List<int> iskip = new List<int>();
            while (!checks.isEnd)
                checks = parseToMinimize(Src, checks, iskip, skipAllComment);
            // Only characters listed in iskip are dropped; spaces and line breaks outside cut
            // comments are kept.
            return _ph.applySkip(_ph, Src, iskip);
        }

        CheckParams parseToMinimize(
            string Src, CheckParams checks, List<int> skip, bool skipAllComment)
        {

            //fetch the params
            bool startQuoute = checks.startQuoute;
            bool startDubbelQuote = checks.startDubbelQuote;
            bool isLineComment = checks.isLineComment;
            bool isBlockComment = checks.isBlockComment;
            int startAnnotation = checks.startAnnotation;
            int iPos = checks.iPos;
            int iLength = checks.iLength;
            string SourceName = checks.SourceName;
            int pos = iPos;

            if (Src.Length <= iPos)
            {
                return new CheckParams() { isEnd = true };
            }


            //The source has more characters

            string cs = Src.Substring(iPos, 1);



            // Tested first, so while a line comment is open nothing else is examined; block
            // comments never reach this branch because the '/' branch consumes them whole.
            // Scanning here starts at the comment's second '/'.
            if (_iscomment.Invoke(isLineComment, isBlockComment))
            {
                //while in comments
                //pass the comments, to the annotation event,
                //then return to the parsing loop at the end of comments
                bool isannotationblock = false;
                int iBlockEnds = _ph.findEndBlockOfComments(_ph, Src, iLength, iPos);

                if (this.onAnnotate != null)
                {
                    isannotationblock = _ph.isAnnotationLine(_ph, Src, iPos, iLength);
                    if (isannotationblock)
                    {
                        //extract the comment text
                        string sComment = Src.Substring(iPos, iBlockEnds - iPos);
                        this.onAnnotate(new AnnotateEventArgs(_ph.stripCommentChars(_ph, sComment, 0, iBlockEnds - iPos), SourceName, _ph.getAnnotatedFunction(_ph, Src, iPos, iLength)));
                    }
                }
                // Documentation blocks are always cut whole from the output; plain line comments
                // only when skipAllComment is set, which has already cut their first "/".
                if (isannotationblock || skipAllComment)
                {
                    // The range ends just before iBlockEnds and so takes the last line's "\r\n"
                    // along with the comment text.
                    for (int i = skipAllComment ? iPos : iPos - 1; i < iBlockEnds; i++)
                    {
                        skip.Add(i);
                    }
                }
                // Set one short so that the increment below resumes at iBlockEnds, the first
                // character after the run.
                iPos = iBlockEnds - 1;
                isLineComment = false;
                isBlockComment = false;
            }
            else if (cs.Equals(" "))
            {
                //do nothing, not writing to the string
                //use the skip list to cut then overwrite the string
            }
            else if ((cs.Equals("=") || cs.Equals(":")) && !_ph.inTheQuote(_ph, startQuoute, startDubbelQuote))
            {
                // After '=' or ':' outside quotes, when the next non-space character is '/', the
                // rest of the line is passed over and scanning resumes at its carriage return, so
                // quotes and slashes in it, as in a regular-expression literal, change no state.
                if (Src.Substring(_ph.findLastIndexOf(_ph, Src, ' ', iPos + 1, iLength), 1).Equals("/"))
                {
                    iPos = _ph.findPos(_ph, Src, '\r', iPos, iLength) - 1;
                }
            }
            else if (cs.Equals("'") && !_iscomment.Invoke(isLineComment, isBlockComment))
            {

                // A single quote toggles only outside a double-quoted string, so an apostrophe
                // inside "..." is ignored, and only when no "\" escapes it.
                if (!startDubbelQuote && !_ph.isEscaped(_ph, Src, iPos))
                {
                    startQuoute = !startQuoute;
                }
            }
            else if (cs.Equals("\"") && !_iscomment.Invoke(isLineComment, isBlockComment))
            {
                if (!startQuoute && !_ph.isEscaped(_ph, Src, iPos))
                {
                    //toggle start quote block
                    startDubbelQuote = !startDubbelQuote;
                }
            }
            else if (cs.Equals("\r"))
            {
                pos = _ph.isEndCommment(_ph, Src, iPos, iLength, isLineComment, isBlockComment);
                if (pos > iPos && !_ph.inTheQuote(_ph, startQuoute, startDubbelQuote))
                {
                    isLineComment = false;
                    isBlockComment = false;
                }
            }
            else if (cs.Equals("\n") || cs.Equals("\t"))
            {
                //do nothing, not writing to the string
                //use the skip list to cut then overwrite the string
            }
            else if (cs.Equals("/"))
            {
                if (!_ph.inTheQuote(_ph, startQuoute, startDubbelQuote) && !_iscomment.Invoke(isLineComment, isBlockComment))
                {
                    // Reads Src[iPos + 1]; text from FileParser.getSource always ends in "\r\n",
                    // so a '/' is never its last character.
                    isLineComment = _ph.isStartOfLineComments(_ph, Src, iPos);
                    if (!isLineComment)
                    {
                        isBlockComment = _ph.isStartOfBlockComments(_ph, Src, iPos);
                        if (isBlockComment)
                        {
                            int iBlockEnds = _ph.findPos(_ph, Src, '*', iPos, iLength);
                            while (Src.Substring(iBlockEnds + 1, 1) != "/")
                            {
                                iBlockEnds = _ph.findPos(_ph, Src, '*', iBlockEnds + 1, iLength);
                            }
                            if (skipAllComment)
                            {
                                for (int i = iPos; i < iBlockEnds + 2; i++)
                                {
                                    skip.Add(i);
                                }
                            }
                            // After the increment scanning resumes on the closing '/'; the block
                            // flag is cleared here, so a block comment never leaves state open.
                            iPos = iBlockEnds;
                            isBlockComment = false;
                        }
                    }
                    else
                    {
                        if (skipAllComment)
                        {
                            // Only this first '/' is cut here; the next step starts at the second
                            // '/' in the comment branch, which cuts the rest.
                            skip.Add(iPos);
                        }
                    }
                }
            }

            iPos++;
            return new CheckParams()
            {
                isEnd = false,
                isLineComment = isLineComment,
                startDubbelQuote = startDubbelQuote,
                startQuoute = startQuoute,
                startAnnotation = startAnnotation,
                SourceName = SourceName,
                iPos = iPos,
                iLength = iLength,
                isBlockComment = isBlockComment
            };
        }
    }
}
