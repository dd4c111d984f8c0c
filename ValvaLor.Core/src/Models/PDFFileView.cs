/*
 * Pairs a URI string with a title; neither value is validated here.
 */
using System;

namespace ValvaLor.Core.Models
{
    public class PDFFileView
    {
        public string Uri { get; set; } 
        public string Title { get; set; }
    }
}
