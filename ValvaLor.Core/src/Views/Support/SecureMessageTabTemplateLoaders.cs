namespace ValvaLor.Core.Views.Support
{
    /// <summary>
    /// What InitializeComponent in SecureMessageTab.Layout.cs names and no file held: the loaders
    /// of the group header (CreateGroupHeaderTemplate) and message row (IncidentCellTemplate)
    /// templates, and the parents the row template looks its resources up in.
    /// </summary>
    public partial class SecureMessageTab
    {
        private object LoadGroupHeaderTemplate() => CreateGroupHeaderTemplate().CreateContent();

        private object LoadMessageTemplate() => new IncidentCellTemplate { parentValues = new object[] { this } }.LoadDataTemplate();

        private sealed partial class IncidentCellTemplate
        {
            public object[] parentValues;
        }
    }
}
