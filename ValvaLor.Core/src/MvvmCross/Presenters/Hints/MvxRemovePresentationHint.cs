using System;

namespace MvvmCross.Presenters.Hints
{
    /// <summary>
    /// Asks the presenter to take the pages of this view model type out of the stack.
    /// </summary>
    public class MvxRemovePresentationHint : ViewModels.MvxPresentationHint
    {
        public MvxRemovePresentationHint(Type viewModelToRemove) => ViewModelToRemove = viewModelToRemove;

        public Type ViewModelToRemove { get; }
    }
}
