/*
 * Extends an incident with a read state derived from its threads and subject. SetData must run
 * before IsRead or LastReadTime mean anything, and it may strip a read marker out of Subject.
 */
using ValvaLor.Api.Models;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ValvaLor.Core.Models.RightNow
{
    public class IncidentData : Incident
    {
        public bool IsRead { get; private set; }
        public DateTime LastReadTime { get; private set; }

        public void SetData(int rightNowId)
        {
            if (Threads.Count == 0) // if there are no threads, the contact is reading it
            {
                IsRead = true;
            }
            else
            {
                // The newest thread by CreatedTime decides the state; First cannot fail here
                // because the count is non-zero.
                var thread = Threads.OrderByDescending(x => x.CreatedTime)
                    .First();
                // A contact name that parses as an integer equal to rightNowId marks the incident
                // read; a non-numeric name counts as another party.
                if (Int32.TryParse(thread.ContactName, out int contactNameId) && contactNameId == rightNowId)
                {
                    IsRead = true;
                }
                else
                {
                    if (!string.IsNullOrEmpty(Subject))
                    {
                        // The greedy match runs to the last "]" in the subject. For "Help [Last
                        // read: X]", LastReadTime comes from X and Subject becomes "Help"; a
                        // marker without the leading space does not match.
                        Match match = Regex.Match(Subject, " \\[Last read: +[\\s\\S]+\\]");
                        if (match.Success)
                        {
                            // DateTime.Parse throws FormatException if the bracket text is not a
                            // parsable date and time.
                            LastReadTime = DateTime.Parse(match.Value.Replace(" [Last read: ", "")
                                .Replace("]", ""));
                            Subject = Subject.Replace(match.Value, "");
                        }
                        else
                        {
                            // No marker gives MaxValue. An empty subject leaves LastReadTime at
                            // its prior value, which is MinValue if it was never set.
                            LastReadTime = DateTime.MaxValue;
                        }
                    }
                    
                    IsRead = false;
                }
            }
        }
    }
}
