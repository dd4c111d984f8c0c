/*
 * Presentation hint that carries one read-only Pages value, set once at construction.
 */
using ValvaLor.Core.Helpers;

namespace MvvmCross.Presenters.Hints
{
    public class MvxChangeRootTabHint : ViewModels.MvxPresentationHint
    {
        public MvxChangeRootTabHint(Pages rootPage) => RootPage = rootPage;

        public Pages RootPage { get; }
    }
}
