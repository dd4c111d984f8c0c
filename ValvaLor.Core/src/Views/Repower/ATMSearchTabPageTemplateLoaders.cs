namespace ValvaLor.Core.Views.Repower
{
    /// <summary>
    /// What InitializeComponent in ATMSearchTabPage.Layout.cs names and no file held: the loader
    /// of the location row template, whose cell CreateLocationCell builds.
    /// </summary>
    public partial class ATMSearchTabPage
    {
        private class LocationItemTemplateLoader
        {
            public object[] parentValues;
            public ATMSearchTabPage root;

            public object LoadDataTemplate() => root.CreateLocationCell();
        }
    }
}
