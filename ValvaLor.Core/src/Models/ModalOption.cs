/*
 * Configures a modal: texts, a hidden flag, a digit count, an error message with a flag that
 * activates it, and validation hooks.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Models
{
    public class ModalOption : IModalOption
    {
        public string Title { get; set; }
        public string Heading { get; set; }
        public string Description { get; set; }
        public bool IsHidden { get; set; }
        public string ButtonText { get; set; }
        public int DigitCount { get; set; }
        public bool ActivateError { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Takes the list of IModalResult values and returns a bool; ValidationErrorHandler is a
        /// separate action with no parameters.
        /// </summary>
        public Func<IList<IModalResult>, bool> Validator { get; set; }
        public Action ValidationErrorHandler { get; set; }
    }
}
