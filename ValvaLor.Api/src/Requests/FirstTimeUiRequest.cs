/*
 * One first-time UI step by id, with its step data and whether to trust the device.
 */
using ValvaLor.Api.Models;
using System.Collections.Generic;

namespace ValvaLor.Api.Requests
{
    public class FirstTimeUIRequest
    {
        public int FirstTimeUIStepId { get; set; }

        public IEnumerable<FirstTimeUIStepData> StepData { get; set; }
        public bool trustDevice { get; set; }
    }
}
