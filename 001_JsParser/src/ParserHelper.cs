/*
 * Holds the scanner's string routines as delegate fields, most taking the helper as their first
 * argument so one can call another through it. Several walk indices through the text, with a
 * length argument that acts as an absolute end index. Others test for comment starts and ends,
 * decide whether a comment run opens with a documentation tag, strip slashes from comment lines,
 * read the header of the enclosing function and drop the characters listed in a skip list.
 * Characters are read with Substring, so every index read must lie inside the string.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace jsParser
{
    class ParserHelper
    {
        /// <summary>
        /// Called by the scanner at a carriage return; a result greater than pos means the open
        /// comment has ended, any other value means it has not, so only that comparison matters.
        /// </summary>
        internal Func<ParserHelper,string, int, int, bool, bool, int> isEndCommment = (ParserHelper _ph, string src, int pos, int iLength, bool isLineComment, bool IsBlockComment)=>
        {
            if(IsBlockComment){
                return _ph.isEndOfBlockComments(_ph, src, pos, iLength);
            }else{
            if (isLineComment)
            {
                return _ph.isEndOfLineComments(_ph, src, pos, iLength);
            }
            else
            {
                return pos;
            }}
        };
        /// <summary>
        /// Looks only at the character after pos, so pos + 1 must lie inside src.
        /// </summary>
        internal Func<ParserHelper, string, int, bool> isStartOfLineComments = (ParserHelper ph, string src, int pos)=> src.Substring(pos + 1, 1) == "/";
        internal Func<ParserHelper, string, int, bool> isStartOfBlockComments = (ParserHelper ph, string src, int pos) => src.Substring(pos + 1, 1) == "*";

        /// <summary>
        /// The index past the blanks after the carriage return only serves to give a result above
        /// pos; for "\r\n" the line feed stops the blank skip at once and the result is pos + 3.
        /// </summary>
        internal Func<ParserHelper, string, int, int, int> isEndOfLineComments = (ParserHelper ph, string src, int pos, int iLength) =>
        {
            int i = ph.findLastIndexOfBoth(ph, src, ' ', '\t', pos + 1, iLength);
            if (src.Substring(pos, 1) == "\r")
            {
                return i + 2;
            }
            else
            {
                return pos;
            }
        };
        internal Func<ParserHelper, string, int, int, int> isEndOfBlockComments = (ParserHelper ph, string src, int pos, int iLength) =>
        {
            int i = ph.findLastIndexOfBoth(ph, src, ' ', '\t', pos + 1, iLength);
            if (src.Substring(pos, 1) == "*" && src.Substring(pos + 1, 1) == "/")
            {
                return i + 2;
            }
            else
            {
                return pos;
            }
        };
        /// <summary>
        /// Returns sq != dq; the scanner never opens both quotes at once, so this is true whenever
        /// one kind is open.
        /// </summary>
        internal Func<ParserHelper, bool, bool, bool> inTheQuote = (ParserHelper ph, bool sq, bool dq) =>
        {
            if (sq)
            {
                return !dq;
            }
            else return dq;
        };
        /// <summary>
        /// Returns the first index from pos that is not chr, or ilength if the run reaches it. For
        /// "//  x" from 0 with '/' it returns 2.
        /// </summary>
        internal Func<ParserHelper, string, char, int, int, int> findLastIndexOf = (ParserHelper ph, string src, char chr, int pos, int ilength) =>
        {
            if (ilength == pos) { return pos; }
            while (ilength > pos && char.Parse(src.Substring(pos, 1)).Equals(chr))
            {
                pos++;
            }
            return pos;
        };
        internal Func<ParserHelper, string, char, char, int, int, int> findLastIndexOfBoth = (ParserHelper ph, string src, char chr1, char chr2, int pos, int ilength) =>
        {
            if (ilength == pos) { return pos; }
            while (ilength > pos && (char.Parse(src.Substring(pos, 1)).Equals(chr1) || char.Parse(src.Substring(pos, 1)).Equals(chr2)))
            {
                pos++;
            }
            
            return pos;
        };
        internal Func<ParserHelper, string, char, int, int> findFirstPrevIndexOf = (ParserHelper ph, string src, char chr, int pos) =>
        {
            if (pos == 0) { return pos; }
            while (pos > 0 && char.Parse(src.Substring(pos, 1)).Equals(chr))
            {
                pos--;
            }
            return pos;
        };
        /// <summary>
        /// True when an odd run of "\" stands just before pos, so the character at pos is escaped.
        /// </summary>
        internal Func<ParserHelper, string, int, bool> isEscaped = (ParserHelper ph, string src, int pos) => (pos - ph.findFirstPrevIndexOf(ph, src, '\\', pos - 1)) % 2 == 0;
        internal Func<ParserHelper, string, char, int, int> findPrevPos = (ParserHelper ph, string src, char chr, int pos) =>
        {
            if (pos == 0) { return pos; }
            while (pos > 0 && !char.Parse(src.Substring(pos - 1, 1)).Equals(chr))
            {
                pos--;
            }
            return pos;
        };
        /// <summary>
        /// Searches from pos + 1, never pos itself, and returns the index of chr, or ilength when
        /// none is found. For "a\r\nb" from 0 with '\r' it returns 1.
        /// </summary>
        internal Func<ParserHelper, string, char, int, int, int> findPos = (ParserHelper p, string str, char chr, int pos, int ilength) =>
        {
            int i = 1;
            while (ilength > (pos + i) && !char.Parse(str.Substring(pos + i, 1)).Equals(chr))
            {
                i++;
            }
            return pos + i;
        };
        /// <summary>
        /// Parse from the current brace level to the end of it, remember the start pos, until previus function
        /// </summary>
        internal Func<ParserHelper, string, int, int, string> getAnnotatedFunction = (ParserHelper ph, string src, int pos, int length)=>
        {
            // Walks back from the comment to the nearest opening brace, then to the carriage
            // return before that brace's line; the result is that line from its first non-blank
            // character up to the brace. For "x;\r\n  function f(a) {\r\n  /// <summary>" it gives
            // "function f(a) ".
            while (pos > 0 && src.Substring(pos,1) != "{")
            {
                pos--;
            }
            while(pos > 0 && src.Substring(pos, 1) != "\r"){
                pos--;
            }
            if (pos <= 0) { pos = -2; }
            pos = ph.findLastIndexOfBoth(ph, src, ' ', '\t', pos+2, length);
            return src.Substring(pos, ph.findPos(ph, src, '{', pos, length) - pos);
        };

        internal Func<List<int>, int, int, int> AddRangeToList = (List<int> lsrc, int From, int To) =>
        {
            for (int i = From; i < To; i++)
            {
                lsrc.Add(i);
            }
            // The range is added in ascending order.
            return To;
        };
        /// <summary>
        /// Remove comment Chars from the start of the line
        /// </summary>
        internal Func<ParserHelper, string, int, int, string> stripCommentChars = (ParserHelper ph, string src, int pos, int iLength) =>
        {
            // Each pass moves to the next line start after a "\r\n" and marks its blanks and the
            // run of slashes after them; the first line is never touched because findPos searches
            // after pos. For "// a\r\n   /// b" the result is "// a\r\n b".
            List<int> iskiplist = new List<int>();
            int end = pos + iLength;
            while (pos < end)
            {
                int from = ph.findPos(ph, src, '\r', pos, iLength) + 2;
                int to = ph.findLastIndexOf(ph, src, '/', ph.findLastIndexOfBoth(ph, src, ' ', '\t', from, iLength), iLength);
                if (to > from)
                {
                    for (int i = from; i < to; i++)
                    {
                        iskiplist.Add(i);
                    }
                }
                pos = to;
            }
            return ph.applySkip(ph, src, iskiplist);
        };
        /// <summary>
        /// Keeps every character whose index is not in iskiplist, walking the list in step with the
        /// text; the list must be ascending without repeats, since a repeated or out-of-order entry
        /// is never matched and every later entry is then ignored.
        /// </summary>
        internal Func<ParserHelper, string, List<int>, string> applySkip = (ParserHelper ph, string src, List<int> iskiplist) =>
        {
            int i=0;
            if (iskiplist == null) { return src; }
            if(iskiplist.Count == 0){return src;}
            return new string(src.Where((ch, intt) =>{
                if (iskiplist.Count > i && iskiplist[i] == intt)
                {
                    i++;
                    return false;
                }
                else
                {
                    return true;
                }
            }).ToArray());
        };
        ///finds if current comment lines are annotation;lines
        internal Func<ParserHelper, string, int, int, bool> isAnnotationLine = (ParserHelper ph, string src,int pos,int ilength) =>
        {
            int startCommentFrom = pos;
            string sFirstTag = "";
            // Only the first line is examined: past leading slashes and spaces it must open with
            // '<', and the tag name, ended by a space or '>', must be summary, param or returns in
            // exact case. For "// <param name="a">" the name read is "param".
            pos = ph.findLastIndexOfBoth(ph, src, '/', ' ', pos, ilength);
            if (src.Substring(pos, 1).Equals("<"))
            {
                //we have a comment block
                startCommentFrom = ph.findPos(ph, src, Constants.chr_cr, pos, ilength);
                if (ilength + 2 < startCommentFrom || ilength == startCommentFrom)
                {
                    sFirstTag = src.Substring(pos, ilength - pos);
                }
                else
                {
                    sFirstTag = src.Substring(pos, startCommentFrom - pos);
                }
                ilength = sFirstTag.Length;
                pos = ph.findLastIndexOfBoth(ph, sFirstTag, ' ', '\t', 1, ilength);
                int ie = Math.Min(ph.findPos(ph, sFirstTag, ' ', pos, ilength), ph.findPos(ph, sFirstTag, '>', pos, ilength));
                string s = sFirstTag.Substring(pos, ie - pos);
                switch (s)
                {
                    case "summary":
                    case "param":
                    case "returns":
                        return true;
                    default:
                        return false;
                }
            }
            else return false;
        };
        //find the lat index of comments in the comment block

        internal Func<ParserHelper, string, int, int, int> findEndBlockOfComments = (ParserHelper ph, string src, int itotal, int pos)=>
        {
            // Follows consecutive lines whose first non-blank characters are "//", and returns the
            // index just past the last one's "\r\n", or the end of the text.
            int next = ph.findLastIndexOfBoth(ph, src, ' ', '\t', ph.findPos(ph, src, '\r', pos, itotal) + 2, itotal);
            // The loop test reads only src[next + 1] for the second slash. For "// a\r\n// b\r\nx"
            // from pos 1 it stops with pos 6 and returns 12, the index of 'x'.
            while (next + 1 < itotal && ph.isStartOfLineComments(ph, src, next))
            {
                pos = next;
               next = ph.findLastIndexOfBoth(ph, src, ' ', '\t', ph.findPos(ph, src, '\r', pos, itotal) + 2, itotal);
            }
            return Math.Min(pos + (ph.findPos(ph, src, '\r', pos, itotal) + 2 - pos), itotal);
        };
    }
}
