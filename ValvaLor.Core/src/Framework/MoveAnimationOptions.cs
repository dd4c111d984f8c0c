namespace ValvaLor.Core.Framework {
    /// <summary>
    /// Represents the direction of a move animation.
    /// </summary>
    public enum MoveAnimationOptions {
        /// <summary>
        /// No animation.
        /// </summary>
        Center,
        /// <summary>
        /// Move to/from the left.
        /// </summary>
        Left,
        /// <summary>
        /// Move to/from the right.
        /// </summary>
        Right,
        /// <summary>
        /// Move to/from the top.
        /// </summary>
        Top,
        /// <summary>
        /// Move to/from the bottom.
        /// </summary>
        Bottom
    }
}
