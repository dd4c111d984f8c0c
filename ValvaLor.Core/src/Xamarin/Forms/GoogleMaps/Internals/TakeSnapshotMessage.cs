/*
 * Carries a callback that takes a Stream, set once in the constructor and read-only afterward.
 */
using System;

namespace Xamarin.Forms.GoogleMaps.Internals
{
    public sealed class TakeSnapshotMessage
    {
        public Action<System.IO.Stream> OnSnapshot { get; }

        public TakeSnapshotMessage(Action<System.IO.Stream> onSnapshot)
        {
            OnSnapshot = onSnapshot;
        }
    }
}
