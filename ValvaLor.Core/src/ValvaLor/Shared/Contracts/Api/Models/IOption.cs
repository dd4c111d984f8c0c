using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Cui;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What Option holds, as the screens read it.
    /// </summary>
    public interface IOption
    {
        int Type { get; set; }
        string Text { get; set; }
    }
}
