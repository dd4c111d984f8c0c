using ValvaLor.Core.Behaviors;

namespace ValvaLor.Core.Models.Perks
{
    /// <summary>
    /// Class that represents an user`s qualifier from the Perks API.
    /// </summary>
    public class Qualifier
    {
        public Qualifier(string phoneNumber) => Value = phoneNumber;
        
        public string Value { get; set; }

        /// <summary>
        /// Display form through the XXX-XXX-XXXX mask; Value itself is left unchanged.
        /// </summary>
        public override string ToString()
        {
            return MaskedBehavior.ApplyMask("XXX-XXX-XXXX", Value);
        }
    }
}
