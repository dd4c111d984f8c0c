/*
 * Defines a modal's options, covering title, texts, a digit count and error state, a validator
 * over the entered results and a validation error handler, plus a result that carries one string
 * value.
 */
using System;
using System.Collections.Generic;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IModalOption
    {
        string Title { get;  }
        string Heading { get; }
        string Description { get; }
        bool IsHidden { get; }
        string ButtonText { get; }
        int DigitCount { get; }
        bool ActivateError { get; }
        string ErrorMessage { get; }
        /// <summary>
        /// The validator receives the full list of entered results and returns whether they pass.
        /// </summary>
        Func<IList<IModalResult>, bool> Validator { get; }
        Action ValidationErrorHandler { get; }
    }

    public interface IModalResult
    {
        string Value { get; }
    }
}
