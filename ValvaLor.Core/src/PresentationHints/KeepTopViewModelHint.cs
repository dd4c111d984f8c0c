/*
 * Carries no data; its type alone identifies the requested presentation change.
 */
using MvvmCross.ViewModels;

namespace ValvaLor.Core.PresentationHints
{
    public class KeepTopViewModelHint : MvxPresentationHint
    {
        public KeepTopViewModelHint() : base()
        {

        }
    }
}
