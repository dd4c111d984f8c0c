/*
 * The group is itself a list of statements with a heading. Statements returns this same list, and
 * assigning to it replaces the contents in place.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Transactions
{
    public class StatementGroupModel : List<Statement>
    {
        public string Heading { get; set; }

        public List<Statement> Statements
        {
            get => this;
            set
            {
                Clear();
                AddRange(value);
            }
        }
    }
}
