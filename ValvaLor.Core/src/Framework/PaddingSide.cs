using System;

namespace ValvaLor.Core.Framework {
    /// <summary>
    /// Bitwise enum representing combinable sides of a uniform rectangle
    /// </summary>
    [Flags]
    public enum PaddingSide {
        /// <summary>
        /// Powers of two so sides combine, for example Left | Top = 3; All = 15.
        /// </summary>
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8,
        All = Right | Top | Left | Bottom
    }
}
