using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class CCESettingsUseCase
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

        public string DisplaySubCaption { get; set; }

        public CCECommType CommType { get; set; }

        public bool PushEnabled { get; set; }

        public bool EmailEnabled { get; set; }

        /// <summary>
        /// Used to lookup the display name for the balance setting in the second categories.
        /// </summary>
        public AccountType CommAccountType { get; set; }

        public CCEConfigurableFieldType ConfigurableFieldType { get; set; }

        /// <summary>
        /// Cents or Percent.
        /// </summary>
        public string ConfigurableField { get; set; }

        public double? ConfigurableValue { get; set; }

        /// <summary>
        /// Gives the upper bound that ConfigurableValue is expected to respect.
        /// </summary>
        public long ConfigurableValueMax { get; set; }

        /// <summary>
        /// Gives the lower bound that ConfigurableValue is expected to respect.
        /// </summary>
        public long ConfigurableValueMin { get; set; }

        public long Order { get; set; }
    }
}
