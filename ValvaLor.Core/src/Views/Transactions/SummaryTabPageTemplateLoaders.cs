namespace ValvaLor.Core.Views.Transactions
{
    /// <summary>
    /// What InitializeComponent in SummaryTabPage.2.xaml.cs names and no file held: the loader of the
    /// perk row template, whose row LoadDataTemplate in SummaryTabPage.4.xaml.cs builds.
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
