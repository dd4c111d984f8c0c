/*
 * A presentation hint that carries a target view model type and whether the change animates, which
 * defaults to true.
 */
using System;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.PresentationHints
{
    public class RemoveAndPopHint : MvxPresentationHint
    {
        public Type ToViewModel { get; }
        public bool Animated { get; }

        public RemoveAndPopHint(Type toViewModel, bool animated = true) : base()
        {
            ToViewModel = toViewModel;
            Animated = animated;
        }
    }
}
