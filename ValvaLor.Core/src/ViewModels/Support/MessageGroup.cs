using System.Collections.Generic;

namespace ValvaLor.Core.ViewModels.Support
{
    /// <summary>
    /// One section of the secure message list (in progress or closed), under its heading.
    /// </summary>
    public class MessageGroup : List<DisplayIncident>
    {
        public string Heading { get; set; }
        public bool IsInProgress { get; set; }
    }
}
