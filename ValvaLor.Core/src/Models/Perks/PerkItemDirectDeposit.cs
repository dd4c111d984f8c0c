/*
 * Direct-deposit perk that adds only its perk name constant and exposes no typed values.
 */
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Models.Perks
{
    public class PerkItemDirectDeposit : PerkItem
    {
        public const string PerkName = "talvozo.perks.direct.deposit";

        public PerkItemDirectDeposit(ILogService logService)
            : base(logService)
        {
        }
    }
}
