using System;

using Xamarin.Forms;

using MvvmCross.Forms.Views;
using MvvmCross.Forms.Presenters.Attributes;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.ViewModels.Support;
using Xamarin.Forms.PancakeView;

namespace ValvaLor.Core.Views.Support
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxContentPagePresentation(NoHistory = false)]
    public partial class CommentListPage : MvxContentPage<CommentListViewModel>
    {
        // Its XAML does not stand: the page in its plainest form from CommentListViewModel's members.
        public CommentListPage()
        {
            Label Bound(string path) { var l = new Label(); l.SetBinding(Label.TextProperty, path); return l; }
            string Text(string key) => (string)new MvvmCross.Forms.Bindings.MvxLang { Source = key }.ProvideValue(null);
            // The styles the comment template (CommentListPage.3.xaml.cs) looks up in the page's own resources.
            Resources = new ResourceDictionary { { "LocalNameStyle", new Style(typeof(Label)) }, { "LocalMessageStyle", new Style(typeof(Label)) }, { "LighterMagenta", Color.FromHex("#FCE8F3") } };
            var comments = new ListView { HasUnevenRows = true, ItemTemplate = CreateCommentTemplate() };
            comments.SetBinding(ListView.ItemsSourceProperty, "Comments");
            var banner = Bound("BannerText");
            banner.SetBinding(IsVisibleProperty, "DoesMessageContainUrl");
            var message = new Editor { AutomationId = "MessageEditor" };
            message.SetBinding(Editor.TextProperty, "Message");
            message.SetBinding(IsVisibleProperty, "IsMessaging");
            message.Unfocused += (s, e) => ViewModel?.ValidateCommand.Execute();
            var remaining = Bound("CharactersRemaining");
            remaining.SetBinding(IsVisibleProperty, "IsMessaging");
            var attach = new Button { Text = Text("AttachmentButton") };
            attach.SetBinding(Button.CommandProperty, "AttachmentCommand");
            attach.SetBinding(IsVisibleProperty, "IsMessaging");
            var reply = new Button { Text = Text("ReplyButton") };
            reply.SetBinding(Button.CommandProperty, "ReplyCommand");
            reply.SetBinding(IsEnabledProperty, "IsValid");
            var close = new Button { Text = Text("CancelButton") };
            close.SetBinding(Button.CommandProperty, "CloseMessageReplyCommand");
            close.SetBinding(IsVisibleProperty, "IsMessaging");
            // The case's files (while replying, the new ones): AttachmentCommand opens them in the attachment modal.
            var files = new Button();
            files.SetBinding(Button.TextProperty, new Binding("AttachmentCount", stringFormat: Text("AttachmentsLabel")));
            files.SetBinding(Button.CommandProperty, "AttachmentCommand");
            Content = new StackLayout { Children = { Bound("Heading"), Bound("Status"), Bound("CaseNumber"), comments, banner, message, remaining, attach, reply, close, files } };
        }

        void ExpandCollapseBtn_Clicked(System.Object sender, System.EventArgs e)
        {
            // Taps from any other sender type are ignored.
            if (sender is PancakeView btn)
            {
                // The cast throws InvalidCastException if the tapped view's BindingContext is not
                // a DisplayComment, so each expand button must be bound to a comment item.
                DisplayComment currentComment = (DisplayComment)btn.BindingContext;
                currentComment.IsExpanded = !currentComment.IsExpanded;
                // Forces the button to lay out again after the expanded state flips.
                btn.ForceLayout();
            }
        }
    }
}
