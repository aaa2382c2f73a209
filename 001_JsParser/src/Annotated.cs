/*
 * Holds the annotations parsed from one source, with its key, file name and source kind.
 */
using System;
using System.Collections.Generic;

namespace jsParser
{
    public class Annotated
    {
        public eAnnotationSource Type { get; set; }

        public List<Annotation> Annotations { get; set; }

        public string Key { get; set; }

        public string FileName { get; set; }
    }
}
