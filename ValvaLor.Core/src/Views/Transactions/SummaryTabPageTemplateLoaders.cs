namespace ValvaLor.Core.Views.Transactions
{
    /// <summary>
    /// What InitializeComponent in SummaryTabPage.Layout.cs names and no file held: the loader of the
    /// perk row template, whose row LoadDataTemplate in SummaryTabPage.PerkRowTemplate.cs builds.
    /// </summary>
    public partial class SummaryTabPage
    {
        private sealed class PerkTemplateLoader
        {
            public object[] parentValues;
            public SummaryTabPage root;

            public object LoadDataTemplate() => root.LoadDataTemplate();
        }
    }
}
