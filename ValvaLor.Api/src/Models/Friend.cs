namespace ValvaLor.Api.Models
{
    /// <summary>
    /// A friend identified by id, name and phone number.
    /// </summary>
    public class Friend
    {
        public long FriendId { get; set; }

        /// <summary>
        /// Gets or sets the friend name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the phone number
        /// </summary>
        public string Number { get; set; }
    }
}
