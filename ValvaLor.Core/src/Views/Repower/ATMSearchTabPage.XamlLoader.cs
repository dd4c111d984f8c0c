/*
 * Gives the ATM search tab view its runtime setup and its typed accessors into
 * ATMSearchTabViewModel. __InitComponentRuntime builds the page from its XAML and captures the
 * element named "this". The static helpers come in groups per view-model member: a getter that
 * returns the value paired with a success flag, an optional setter, and a source function that
 * returns the object that owns the member. Every helper treats a null view model as a broken path
 * rather than an error. The MapModel helpers walk one level deeper, through the base tab view
 * model's MapModel.
 */
using MvvmCross.Commands;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Repower;

namespace ValvaLor.Core.Views.Repower
{
	public partial class ATMSearchTabPage : TabbedContentView<ATMSearchTabViewModel>
	{
		/// <summary>
		/// Both steps must run in this order: the name lookup can only find elements that the XAML
		/// load has already created and registered.
		/// </summary>
		void __InitComponentRuntime()
		{
			// Parses the XAML tied to ATMSearchTabPage and builds its element tree onto this
			// instance, registering any x:Name entries in the page's name scope.
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(ATMSearchTabPage));
			// Looks up the element named "this" as a TabbedContentView of the same view-model type
			// and stores it in the @this field, so code-behind can reach it by that identifier.
			@this = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::ValvaLor.Core.Controls.TabbedContentView<global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel>>(this, "this");
		}
	}
}
namespace ValvaLor.Core.Views.Repower {
	partial class ATMSearchTabPage {
		/// <summary>
		/// The second tuple element separates "read succeeded" from "path broken". A live view
		/// model gives (SearchFocusedCommand, true) even when the command is null. A null view
		/// model gives (null, false).
		/// </summary>
		static (IMvxAsyncCommand, bool) GetSearchFocusedCommand(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.SearchFocusedCommand, true); return default((IMvxAsyncCommand, bool)); }
		/// <summary>
		/// Returns the view model itself, the object whose SearchFocusedCommand is being read.
		/// </summary>
		static object SearchFocusedCommandSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// For a non-null view model with no text yet, this returns (null, true). Only a null view
		/// model yields (null, false).
		/// </summary>
		static (string, bool) GetSearchText(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.SearchText, true); return default((string, bool)); }
		/// <summary>
		/// With a null view model the assignment is skipped and the value is silently dropped. No
		/// exception is raised.
		/// </summary>
		static void SetSearchText(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result, string value) { var __tmp = result; if (result != null) { __tmp.SearchText = value; return; } }
		static object SearchTextSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		static (IMvxAsyncCommand, bool) GetSearchCommand(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.SearchCommand, true); return default((IMvxAsyncCommand, bool)); }
		static object SearchCommandSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// For bool members the flag matters most. A view model with IsTyping false returns (false,
		/// true), while a null view model returns (false, false), so the two are distinguishable
		/// only by the second element.
		/// </summary>
		static (bool, bool) GetIsTyping(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.IsTyping, true); return default((bool, bool)); }
		static void SetIsTyping(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result, bool value) { var __tmp = result; if (result != null) { __tmp.IsTyping = value; return; } }
		static object IsTypingSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// GetIsTyping2 and GetIsTyping3, with their setters and sources, read and write the same
		/// IsTyping property as GetIsTyping. They differ only in name, so a change to how IsTyping
		/// is read must be repeated in all three.
		/// </summary>
		static (bool, bool) GetIsTyping2(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.IsTyping, true); return default((bool, bool)); }
		static void SetIsTyping2(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result, bool value) { var __tmp = result; if (result != null) { __tmp.IsTyping = value; return; } }
		static object IsTypingSource2(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		static (bool, bool) GetIsTyping3(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.IsTyping, true); return default((bool, bool)); }
		static void SetIsTyping3(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result, bool value) { var __tmp = result; if (result != null) { __tmp.IsTyping = value; return; } }
		static object IsTypingSource3(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		static (string, bool) GetSearchText2(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.SearchText, true); return default((string, bool)); }
		static void SetSearchText2(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result, string value) { var __tmp = result; if (result != null) { __tmp.SearchText = value; return; } }
		static object SearchTextSource2(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// Same pattern as the other command getters, but ClearTextCommand is an IMvxCommand, not
		/// an async one, so the tuple type differs.
		/// </summary>
		static (IMvxCommand, bool) GetClearTextCommand(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.ClearTextCommand, true); return default((IMvxCommand, bool)); }
		static object ClearTextCommandSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// ShowOverlay and the ShowOverlay2 copy have no setter, so these paths can only be read.
		/// </summary>
		static (bool, bool) GetShowOverlay(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.ShowOverlay, true); return default((bool, bool)); }
		static object ShowOverlaySource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		static (bool, bool) GetShowOverlay2(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.ShowOverlay, true); return default((bool, bool)); }
		static object ShowOverlaySource2(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// ContainsNoResults is read and written here and again through the "2" helpers below. Both
		/// sets touch the same property.
		/// </summary>
		static (bool, bool) GetContainsNoResults(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.ContainsNoResults, true); return default((bool, bool)); }
		static void SetContainsNoResults(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result, bool value) { var __tmp = result; if (result != null) { __tmp.ContainsNoResults = value; return; } }
		static object ContainsNoResultsSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// Walks result to MapModel to HasLocationPermission, casting to BaseRepowerTabViewModel to
		/// reach MapModel. A null view model or a null MapModel both return (false, false). A real
		/// false permission returns (false, true).
		/// </summary>
		static (bool, bool) GetHasLocationPermission(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { object __parent = result; if (result != null) { __parent = ((global::ValvaLor.Core.ViewModels.Repower.BaseRepowerTabViewModel)__parent).MapModel; if (__parent != null) return (((global::ValvaLor.Core.Models.Repower.MapModel)__parent).HasLocationPermission, true); } return default((bool, bool)); }
		/// <summary>
		/// Writes HasLocationPermission on the MapModel, not on the view model. If either link in
		/// the path is null, nothing is written.
		/// </summary>
		static void SetHasLocationPermission(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result, bool value) { object __parent = result; if (result != null) { __parent = ((global::ValvaLor.Core.ViewModels.Repower.BaseRepowerTabViewModel)__parent).MapModel; if (__parent != null) { ((global::ValvaLor.Core.Models.Repower.MapModel)__parent).HasLocationPermission = value; return; } } }
		static object HasLocationPermissionSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// Returns the intermediate MapModel, the object that actually owns HasLocationPermission,
		/// as opposed to HasLocationPermissionSource, which returns the view model at the head of
		/// the path.
		/// </summary>
		static object HasLocationPermissionMapModelSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result.MapModel;
		static (bool, bool) GetContainsNoResults2(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.ContainsNoResults, true); return default((bool, bool)); }
		static void SetContainsNoResults2(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result, bool value) { var __tmp = result; if (result != null) { __tmp.ContainsNoResults = value; return; } }
		static object ContainsNoResultsSource2(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		static (IMvxAsyncCommand, bool) GetEnableLocationServicesCommand(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.EnableLocationServicesCommand, true); return default((IMvxAsyncCommand, bool)); }
		static object EnableLocationServicesCommandSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		static (IMvxAsyncCommand, bool) GetBackCommand(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.BackCommand, true); return default((IMvxAsyncCommand, bool)); }
		static object BackCommandSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// Returns the view model's current Locations collection object itself. Replacing the
		/// collection through SetLocations changes what later calls return.
		/// </summary>
		static (global::MvvmCross.ViewModels.MvxObservableCollection<global::ValvaLor.Core.Models.Repower.SelectableLocation>, bool) GetLocations(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.Locations, true); return default((global::MvvmCross.ViewModels.MvxObservableCollection<global::ValvaLor.Core.Models.Repower.SelectableLocation>, bool)); }
		/// <summary>
		/// Assigns a whole new collection to Locations. With a null view model the assignment is
		/// skipped.
		/// </summary>
		static void SetLocations(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result, global::MvvmCross.ViewModels.MvxObservableCollection<global::ValvaLor.Core.Models.Repower.SelectableLocation> value) { var __tmp = result; if (result != null) { __tmp.Locations = value; return; } }
		static object LocationsSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// The command takes a SelectableLocation parameter, so its tuple carries the generic
		/// IMvxAsyncCommand of SelectableLocation.
		/// </summary>
		static (IMvxAsyncCommand<global::ValvaLor.Core.Models.Repower.SelectableLocation>, bool) GetSelectLocationCommand(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { var __tmp = result; if (result != null) return (__tmp.SelectLocationCommand, true); return default((IMvxAsyncCommand<global::ValvaLor.Core.Models.Repower.SelectableLocation>, bool)); }
		static object SelectLocationCommandSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// Same two-step walk as GetHasLocationPermission, ending at
		/// MapModel.ShouldShowLocationPane. Either null link gives (false, false).
		/// </summary>
		static (bool, bool) GetShouldShowLocationPane(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) { object __parent = result; if (result != null) { __parent = ((global::ValvaLor.Core.ViewModels.Repower.BaseRepowerTabViewModel)__parent).MapModel; if (__parent != null) return (((global::ValvaLor.Core.Models.Repower.MapModel)__parent).ShouldShowLocationPane, true); } return default((bool, bool)); }
		static void SetShouldShowLocationPane(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result, bool value) { object __parent = result; if (result != null) { __parent = ((global::ValvaLor.Core.ViewModels.Repower.BaseRepowerTabViewModel)__parent).MapModel; if (__parent != null) { ((global::ValvaLor.Core.Models.Repower.MapModel)__parent).ShouldShowLocationPane = value; return; } } }
		static object ShouldShowLocationPaneSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result;
		/// <summary>
		/// Returns the MapModel that owns ShouldShowLocationPane, pairing with
		/// ShouldShowLocationPaneSource, which returns the view model.
		/// </summary>
		static object ShouldShowLocationPaneMapModelSource(global::ValvaLor.Core.ViewModels.Repower.ATMSearchTabViewModel result) => result.MapModel;
	}
}
