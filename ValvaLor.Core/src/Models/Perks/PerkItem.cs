/*
 * Base for perk models whose data arrive as a string-keyed dictionary in Values. Derived classes
 * expose typed, read-only properties that call the GetPerkItemValue helpers. They also override
 * RaiseValuesPropertyChanged so that replacing Values notifies each of those properties. Parse
 * failures fall back to default values instead of throwing, and only JSON list failures are
 * logged.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace ValvaLor.Core.Models.Perks
{
    public abstract class PerkItem : MvxNotifyPropertyChanged
    {
        private readonly ILogService _logService;
        private string _name;
        private PerkState _state;
        private IDictionary<string, object> _values;
        private bool _actionRequired;

        public PerkItem(ILogService logService)
        {
            _logService = logService;
        }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public PerkState State
        {
            get => _state;
            set => SetProperty(ref _state, value);
        }

        public IDictionary<string, object> Values
        {
            get => _values;
            set
            {
                SetProperty(ref _values, value);
                // Values is notified first, then the derived properties. The base implementation
                // throws, so every subclass that can receive Values must override it.
                RaiseValuesPropertyChanged();
            }
        }

        protected virtual void RaiseValuesPropertyChanged()
        {
            throw new NotSupportedException("Must override in derived class");
        }

        public bool ActionRequired
        {
            get => _actionRequired;
            set => SetProperty(ref _actionRequired, value);
        }

        protected string GetPerkItemValue(string perkValueKey)
        {
            // A missing dictionary or key gives null, while a key whose value is null gives an
            // empty string; any other value goes through ToString.
            if (Values == null || !Values.ContainsKey(perkValueKey))
                return null;

            return Values[perkValueKey]?.ToString() ?? string.Empty;
        }

        protected decimal GetPerkItemValueDecimal(string perkValueKey)
        {
            var rawValue = GetPerkItemValue(perkValueKey);

            // Parsing uses the current culture. For example, "12.50" yields 12.50 where the period
            // is the decimal separator, and null, empty or "abc" yields 0.
            return decimal.TryParse(rawValue, out var itemValue)
                ? itemValue
                : decimal.Zero;
        }

        protected int GetPerkItemValueInt(string perkValueKey)
        {
            var rawValue = GetPerkItemValue(perkValueKey);

            return int.TryParse(rawValue, out var itemValue)
                ? itemValue
                : 0;
        }

        protected DateTime GetPerkItemValueDateTime(string perkValueKey)
        {
            var rawValue = GetPerkItemValue(perkValueKey);

            // A failed parse yields default, which is DateTime.MinValue.
            return DateTime.TryParse(rawValue, out var itemValue)
                ? itemValue
                : default;
        }

        protected List<T> GetPerkItemValueList<T>(string perkValueKey)
        {
            var json = GetPerkItemValue(perkValueKey);

            // Null or empty text returns null without logging, so callers must handle a null list.
            if (string.IsNullOrEmpty(json))
                return null;

            try
            {
                return JsonConvert.DeserializeObject<List<T>>(json);
            }
            catch (Exception e)
            {
                // Logs the message and stack trace, then falls through to return null.
                _logService.LogError(this, "Json parse failed", ErrorType.Perks_PerkItemInitializeError, e.Message + "; " + e.StackTrace);
            }

            return null;
        }
    }
}
