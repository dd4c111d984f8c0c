/*
 * Names a perk with its state and an action-required flag, plus loosely typed values keyed by
 * string.
 */
using System.Collections.Generic;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class Perk
    {
        public string Name { get; set; }

        public PerkState State { get; set; }

        public bool ActionRequired { get; set; }

        public IDictionary<string, object> Values { get; set; }
    }
}
