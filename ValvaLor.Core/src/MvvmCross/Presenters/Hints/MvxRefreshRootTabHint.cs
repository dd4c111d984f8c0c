/*
 * Presentation hint with no data, so only its type distinguishes it.
 */
namespace MvvmCross.Presenters.Hints
{
    public class MvxRefreshRootTabHint : ViewModels.MvxPresentationHint
    {
        public MvxRefreshRootTabHint()
        {
        }
    }
}
