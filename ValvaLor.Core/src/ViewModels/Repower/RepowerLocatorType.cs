/*
 * Picks what a locator shows, ATMs or cash deposit places; ATMLocator, being zero, is the default.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.ViewModels.Shared;
using MvvmCross.Navigation;
using Xamarin.Forms.GoogleMaps;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Repower
{
    public enum RepowerLocatorType
    {
        ATMLocator, 
        CashDepositLocator
    }
}
