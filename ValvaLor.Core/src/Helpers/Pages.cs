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
        MyCard,

        // Another name the brand's perks screens use: the accounts and their transactions are on Home
        Transactions = Home
    }
}
