/*
 * Request data for one first-time UI step: the step id, that step's data entries, and whether to
 * trust the device, which stays false unless set.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Requests;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Requests
{
    public class FirstTimeUIRequest : IFirstTimeUIRequest
    {
        public int FirstTimeUIStepId { get; set; }
        public IEnumerable<IFirstTimeUIStepData> StepData { get; set; }
        public bool trustDevice { get; set; } = false;
    }
}
