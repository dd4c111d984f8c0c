using ValvaLor.Shared.Contracts.Api.Models;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Requests;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What FirstTimeUIRequest holds, as the screens read it.
    /// </summary>
    public interface IFirstTimeUIRequest
    {
        int FirstTimeUIStepId { get; set; }
        IEnumerable<IFirstTimeUIStepData> StepData { get; set; }
        bool trustDevice { get; set; }
    }
}
