/*
 * Holds one notification option as a numeric Type paired with display Text.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Cui {
    public class Option : IOption
    {
        public int Type { get; set; }
        public string Text { get; set; }        
    }
}
