/*
 * Event types for functional logging, numbered 0 to 17 explicitly; the lowercase names come first,
 * and the later members use other casing.
 */
namespace ValvaLor.Core.Helpers
{
    public enum FunctionalLoggingEventType
    {
        loaded = 0,
        clicked = 1,
        keyDown = 2,
        changed = 3,
        opened = 4,
        started = 5,
        cancelled = 6,
        completed = 7,
        closed = 8,
        failed = 9,
        pageView = 10,
        genericEvent = 11,
        SdkLoginAndroid = 12,
        SdkLogoutAndroid = 13,
        // The event names the brand's perks screens log
        Click = 14,
        Activate = 15,
        LinkClicked = 16,
        Navigation = 17
    }
}
