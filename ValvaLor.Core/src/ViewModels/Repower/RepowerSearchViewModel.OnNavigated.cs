namespace ValvaLor.Core.ViewModels.Repower
{
    public partial class RepowerSearchViewModel
    {
        /// <summary>
        /// Method for when we have navigated to this page
        /// </summary>
        public override void OnNavigated()
        {
            base.OnNavigated();
            // These pages are dropped from the back stack so Back from the map skips the
            // permission explanation and quick actions screens.
            NavigationService.RemovePreviousPage(typeof(LocationExplanationViewModel));
            NavigationService.RemovePreviousPage(typeof(ValvaLor.Core.ViewModels.Dashboard.QuickActionsViewModel));
        }

    }
}
