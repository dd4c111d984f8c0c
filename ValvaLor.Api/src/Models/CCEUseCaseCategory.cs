/*
 * A named, numbered category holding a sequence of setting use cases.
 */
using System.Collections.Generic;

namespace ValvaLor.Api.Models
{
    public class CCEUseCaseCategory
    {
        public string CategoryName { get; set; }

        public int CategoryId { get; set; }

        public IEnumerable<CCESettingsUseCase> UseCases { get; set; }
    }
}
