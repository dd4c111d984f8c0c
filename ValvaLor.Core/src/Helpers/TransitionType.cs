namespace ValvaLor.Core.Helpers
{
    public enum TransitionType
    {
        /// <summary>
        /// Invalid CustomTransitionType_None Value
        /// </summary>
        None = -1,

        /// <summary>
        /// Default Transition
        /// </summary>
        Default = 0,

        /// <summary>
        /// The fade.
        /// </summary>
        Fade = 1,

        /// <summary>
        /// The flip.
        /// </summary>
        Flip = 2,

        /// <summary>
        /// The scale.
        /// </summary>
        Scale = 3,

        /// <summary>
        /// The slide from left.
        /// </summary>
        SlideFromLeft = 4,

        /// <summary>
        /// The slide from right.
        /// </summary>
        SlideFromRight = 5,

        /// <summary>
        /// The slide from top.
        /// </summary>
        SlideFromTop = 6,

        /// <summary>
        /// This is Modal
        /// </summary>
        Modal = 7,

        // Other names the brand pages use for the members above, and the members they add
        SlideFromBottom = 8,
        SlideBottom = SlideFromBottom,
        PresentFromBottom = SlideFromBottom,
        Bottom = SlideFromBottom,
        SingleUp = SlideFromBottom,
        UpDown = SlideFromBottom,
        SlideDown = SlideFromTop,
        SlideLeft = SlideFromRight,
        SlideAndDimToRight = SlideFromLeft,
        CypsSignup = SlideFromRight,
        ModalSlideFromBottom = Modal,
        MvxModal = Modal,
        Present = Modal,
        ModalFade = Fade,
        FlipTransition = Flip,
        Both = Default,
        // The transitions TransitionNavigationPageRenderer names: Normal is the default one, the rest its own
        Normal = Default,
        CrossFade = SlideFromBottom + 1,
        Slide,
        LiftReveal,
        Left,
        Right,
        Up,
        Down
    }
}
