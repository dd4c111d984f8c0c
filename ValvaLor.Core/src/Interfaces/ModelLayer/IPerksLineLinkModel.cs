/*
 * Exposes two join-text strings and an async lookup of a content URL for a phone number.
 */
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IPerksLineLinkModel : IBaseModel
    {
        string JoinPart1 { get; }

        string JoinPart2 { get; }

        Task<string> GetContentUrl(string phoneNumber);
    }
}
