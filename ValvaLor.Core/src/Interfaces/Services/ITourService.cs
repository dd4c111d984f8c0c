/*
 * Returns the tour's tab views and the perks qualifier tab views as lists.
 */
using System.Collections.Generic;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface ITourService
    {
        IList<MvxContentView> GetTabs();
        IList<MvxContentView> GetPerksQualifierTabs();
    }
}
