namespace ValvaLor.Core.Helpers
{
    public enum Pages
    {
        /// <summary>
        /// The main sections of the app.
        /// </summary>
        Home,
        Add,
        Move,
        More,
        MyCard
    }
}
