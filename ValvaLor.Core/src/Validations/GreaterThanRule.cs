/*
 * Integer rule that passes only values strictly above the bound given at construction; with a
 * bound of 0, 0 fails and 1 passes.
 */
namespace ValvaLor.Core.Validations
{
    public class GreaterThanRule : IValidationRule<int>
    {
        private int _minValue;

        public GreaterThanRule(int minValue)
        {
            _minValue = minValue;
        }

        public string ValidationMessage { get; set; }

        public bool Check(int value)
        {
            return value > _minValue;
        }
    }
}
