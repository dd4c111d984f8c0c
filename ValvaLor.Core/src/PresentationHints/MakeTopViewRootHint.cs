/*
 * A data-free presentation hint, distinguished from others only by its type.
 */
using MvvmCross.ViewModels;

namespace ValvaLor.Core.PresentationHints
{
    public class MakeTopViewRootHint : MvxPresentationHint
    {
        public MakeTopViewRootHint() : base()
        {

        }
    }
}
