/*
 * Plain error result: a flag marking an API failure, plus its message.
 */
using ValvaLor.Core.Interfaces.Models;

namespace ValvaLor.Core.Models.Cards
{
    public class ApiErrorResponse : IApiErrorResponse    
    {
        public string ApiErrorMessage { get; set; }

        public bool ApiError { get; set; }
    }
}
