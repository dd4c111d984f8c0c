/*
 * Loads the SecureMessageTab layout from its XAML at runtime and supplies static accessors that
 * read and write SecureMessageViewModel members. __InitComponentRuntime parses the XAML into this
 * instance and then caches the element named "this". Each getter returns a (value, bool) pair
 * whose flag is true only when the view model is non-null. Each setter writes Messages only when a
 * model exists, and each Source method hands back the view model itself. The three Messages
 * getter/setter/source groups are identical apart from their numeric suffix.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Commands;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support {
    
    
    [XamlFilePathAttribute("Views/Support/SecureMessageTab.xaml")]
    public partial class SecureMessageTab : TabbedContentView<SecureMessageViewModel> {
        
        /// <summary>
        /// Holds the XAML element named "this". It stays null until __InitComponentRuntime has run.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private TabbedContentView<SecureMessageViewModel> @this;

        /// <summary>
        /// The order matters: LoadFromXaml builds the name scope that FindByName searches, so
        /// running the lookup first would not find the "this" element.
        /// </summary>
        private void __InitComponentRuntime() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(SecureMessageTab));
            this.@this = global::Xamarin.Forms.NameScopeExtensions.FindByName<TabbedContentView<SecureMessageViewModel>>(this, "this");
        }
        /// <summary>
        /// A null view model yields default, which is (null, false). A caller can therefore tell a
        /// missing source apart from a present model whose NewMessageCommand is null.
        /// </summary>
        static ValueTuple<IMvxAsyncCommand, bool> GetNewMessageCommand(SecureMessageViewModel viewModel) {
            SecureMessageViewModel model = viewModel;
            if (viewModel != null)  return new ValueTuple<IMvxAsyncCommand, bool>(model.NewMessageCommand, true);
            return default(ValueTuple<IMvxAsyncCommand, bool>);
        }
        /// <summary>
        /// Returns the object that owns NewMessageCommand, which is the view model itself, null
        /// included.
        /// </summary>
        static object GetNewMessageCommandSource(SecureMessageViewModel viewModel) => viewModel;
        static ValueTuple<IList<MessageGroup>, bool> GetMessages1(SecureMessageViewModel viewModel) {
            SecureMessageViewModel model = viewModel;
            if (viewModel != null) return new ValueTuple<IList<MessageGroup>, bool>(model.Messages, true);
            return default(ValueTuple<IList<MessageGroup>, bool>);
        }
        /// <summary>
        /// A null view model makes this a no-op, so the assigned list is dropped without error.
        /// </summary>
        static void SetMessages1(SecureMessageViewModel viewModel, IList<MessageGroup> value) {
            SecureMessageViewModel model = viewModel;
            if (viewModel != null) {model.Messages = value; return;}
        }
        static object GetMessagesSource1(SecureMessageViewModel viewModel) => viewModel;
        /// <summary>
        /// Same behavior as GetMessages1: (Messages, true) for a model, (null, false) for null.
        /// </summary>
        static ValueTuple<IList<MessageGroup>, bool> GetMessages2(SecureMessageViewModel viewModel) {
            SecureMessageViewModel model = viewModel;
            if (viewModel != null) return new ValueTuple<IList<MessageGroup>, bool>(model.Messages, true);
            return default(ValueTuple<IList<MessageGroup>, bool>);
        }
        static void SetMessages2(SecureMessageViewModel viewModel, IList<MessageGroup> value) {
            SecureMessageViewModel model = viewModel;
            if (viewModel != null) {model.Messages = value; return;}
        }
        static object GetMessagesSource2(SecureMessageViewModel viewModel) => viewModel;
        static ValueTuple<IList<MessageGroup>, bool> GetMessages3(SecureMessageViewModel viewModel) {
            SecureMessageViewModel model = viewModel;
            if (viewModel != null) return new ValueTuple<IList<MessageGroup>, bool>(model.Messages, true);
            return default(ValueTuple<IList<MessageGroup>, bool>);
        }
        static void SetMessages3(SecureMessageViewModel viewModel, IList<MessageGroup> value) {
            SecureMessageViewModel model = viewModel;
            if (viewModel != null) {model.Messages = value; return;}
        }
        static object GetMessagesSource3(SecureMessageViewModel viewModel) => viewModel;
        /// <summary>
        /// Same null handling as the other getters, here for ViewCommand, which takes a
        /// DisplayIncident parameter.
        /// </summary>
        static ValueTuple<IMvxAsyncCommand<DisplayIncident>, bool> GetViewCommand(SecureMessageViewModel viewModel) {
            SecureMessageViewModel model = viewModel;
            if (viewModel != null) return new ValueTuple<IMvxAsyncCommand<DisplayIncident>, bool>(model.ViewCommand, true);
            return default(ValueTuple<IMvxAsyncCommand<DisplayIncident>, bool>);
        }
        static object GetViewCommandSource(SecureMessageViewModel viewModel) => viewModel;
    }
}
