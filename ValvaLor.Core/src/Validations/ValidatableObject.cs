/*
 * Holds a bindable value with a list of rules. Validate runs each rule against the current value
 * and publishes the failed rules' messages and the resulting validity, raising change
 * notifications so bound views update. IsValid starts true and Errors starts empty, so the value
 * reads as valid until Validate first runs.
 */
using System.Collections.Generic;
using System.Linq;
using ValvaLor.Core.ViewModels;

namespace ValvaLor.Core.Validations
{
    /// <summary>
    /// Extended BindableObject that validates its own value
    /// </summary>
    public class ValidatableObject<T> : ExtendedBindableObject, IValidity
    {
        private readonly List<IValidationRule<T>> _validations;
        private List<string> _errors;
        private T _value;
        private bool _isValid;
        private bool _isCompliant = true;

        /// <summary>
        /// Created once in the constructor and never replaced; callers add rules to it.
        /// </summary>
        public List<IValidationRule<T>> Validations => _validations;

        public List<string> Errors
        {
            get => _errors;
            set
            {
                _errors = value;
                RaisePropertyChanged(() => Errors);
            }
        }
        public T Value
        {
            get => _value;
            set
            {
                _value = value;
                RaisePropertyChanged(() => Value);
            }
        }
        public bool IsValid
        {
            get => _isValid;
            set
            {
                _isValid = value;
                RaisePropertyChanged(() => IsValid);
            }
        }

        public bool IsCompliant
        {
            get => _isCompliant;
            set
            {
                _isCompliant = value;
                RaisePropertyChanged(() => IsCompliant);
            }
        }
		
		public ValidatableObject()
        {
            _isValid = true;
            _errors = new List<string>();
            _validations = new List<IValidationRule<T>>();
        }

        /// <summary>
        /// Perform all assigned validations on the current value
        /// </summary>
        /// <returns>Validation pass/fail status</returns>
        public bool Validate()
        {
            // Empties the current list in place before a new list replaces it, so anything still
            // holding the old list sees it empty.
            Errors.Clear();
            // The query is lazy; ToList below runs each rule once, in list order, and a failed
            // rule with a null message adds a null entry.
            var errors = _validations.Where(v => !v.Check(Value)).Select(v => v.ValidationMessage);
            Errors = errors.ToList();
            // An empty rule list always yields valid.
            IsValid = !Errors.Any();
            return IsValid;
        }
    }
}
