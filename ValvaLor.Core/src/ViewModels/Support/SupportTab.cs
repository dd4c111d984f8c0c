/*
 * Fixes the support screen tab values, secure messages 0, FAQ 1 and call 2, so an int index like 2
 * casts back to Call.
 */
using ValvaLor.Core.ViewModels.Support;
using ValvaLor.Shared.Contracts.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using ValvaLor.Core.ViewModels.Money;
using MvvmCross.ViewModels;
using ValvaLor.Core.ViewModels.Shared;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using Newtonsoft.Json;
using ValvaLor.Shared.Contracts;

namespace ValvaLor.Core.ViewModels.Support
{
    public enum SupportTab
    {
        SecureMessage = 0,
        Faq = 1,
        Call = 2
    }
}
