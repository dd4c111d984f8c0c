/*
 * Carries one analytics event: its name, functional logging type, string key/value data, optional
 * session id and whether it counts as a functional log.
 */
using System;
using System.Collections.Generic;

namespace ValvaLor.Core.Helpers
{
    public class AnalyticsRequest
    {
        public string EventName { get; set; }
        public FunctionalLoggingEventType EventType { get; set; }
        public Dictionary<string, string> EventData { get; set; }
        public Guid? SessionId { get; set; }
        public bool IsFunctionalLog { get; set; }
    }
}
