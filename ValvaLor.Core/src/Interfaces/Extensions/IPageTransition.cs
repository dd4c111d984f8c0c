/*
 * Exposes, through PageTransition, the TransitionType a page declares.
 */
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Interfaces.Extensions
{
    public interface IPageTransition
    {
        TransitionType PageTransition { get; }
    }
}
