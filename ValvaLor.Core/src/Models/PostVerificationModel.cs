/*
 * Turns a textual trust answer into a TrustedFlag once, in the constructor; the private setter
 * means it cannot be changed from outside afterwards.
 */
using System;

namespace ValvaLor.Core.Models
{
    public class PostVerificationModel
    {
        public PostVerificationModel(string isTrusted)
        {
            if (!String.IsNullOrEmpty(isTrusted))
            {
                // The comparison ignores case, so "YES" or "Maybe" match; any other text such as
                // "y", as well as null or empty input, gives None.
                if (isTrusted.ToLower() == "yes")
                    IsTrusted = TrustedFlag.Yes;
                else if (isTrusted.ToLower() == "maybe")
                    IsTrusted = TrustedFlag.Maybe;
                else if (isTrusted.ToLower() == "no")
                    IsTrusted = TrustedFlag.No;
                else
                    IsTrusted = TrustedFlag.None;
            }
            else
                IsTrusted = TrustedFlag.None;
        }

        public TrustedFlag IsTrusted { get; private set; }

    }
}
