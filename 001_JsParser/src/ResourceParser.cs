/*
 * Parses each entry of the resource set for the current culture as script, collecting the
 * annotations found under each resource key, and can return the parsed text of one named resource.
 * Calls to OnFail are forwarded to any subscribers of AnnotationParseFailed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Reactive;
using System.Reactive.Linq;
using System.Globalization;

namespace jsParser
{
    public class ResourceParser : iJsParser, iJsFail
    {
        public event AnnotationParseFailedHandler AnnotationParseFailed;

        List<Annotated> iJsParser.Discover(string Key, string Source)
        {
            IObservable<Unit> ObsParser = null;
            List<Annotated> myAnnotated = new List<Annotated>();

            var rs = JsParser.Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true);

            foreach (var itm in rs)
            {
                Action ParseAction = () =>
                {
                    scriptParser sp = new scriptParser(true, this);
                    sp.Parse((string)((DictionaryEntry)itm).Value, (string)((DictionaryEntry)itm).Key, false);
                    myAnnotated.Add(new Annotated() { Annotations = sp.Annotations, Key = sp.SourceKey, Type = eAnnotationSource.Resource });
                };

                ObsParser = Observable.Start(ParseAction);

                // Blocking on First waits for this parse to finish before the next entry starts,
                // so entries are parsed one at a time and myAnnotated is never added to
                // concurrently.
                ObsParser.First();
            }
            
            return myAnnotated; 
        }

        string iJsParser.getSourceText(string RsKey, bool skipAllComment)
        {
            var rs = JsParser.Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true);

            // First throws InvalidOperationException when no resource key matches RsKey exactly.
            var rsSrc = (from x in rs.Cast<DictionaryEntry>() where ((string)x.Key) == RsKey select x).First();

            scriptParser sp = new scriptParser(true, this);
            return sp.Parse(((string)(rsSrc.Value)), "Key", skipAllComment);
        }

        void iJsFail.OnFail(string Annotation)
        {
            // Raising only when a handler is attached avoids a NullReferenceException when nobody
            // has subscribed.
            if (AnnotationParseFailed != null)
            {
                AnnotationParseFailed(Annotation);
            }

        }
    }
}
