using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.ViewModels.Shared
{
    /// <summary>
    /// Implemented by view models that expose a list of form fields for shared form handling.
    /// </summary>
    public interface IContainFormFields
    {
        List<FormField> FormFields { get; }
    }
}
