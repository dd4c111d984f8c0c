/*
 * Pairs a key string with an Animate flag that starts true.
 */
namespace ValvaLor.Core.Controls
{
    public class AmountKeystroke
    {
        public string Key { get; set; }

        public bool Animate { get; set;} = true;
    }
}
