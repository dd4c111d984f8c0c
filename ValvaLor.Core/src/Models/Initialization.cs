/*
 * Holds a single FirstRun timestamp.
 */
using System;

namespace ValvaLor.Core.Models
{
    public class Initialization
    {
       public DateTime FirstRun { get; set; }
    }
}
