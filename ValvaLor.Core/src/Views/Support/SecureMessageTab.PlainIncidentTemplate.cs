/*
 * Builds the item template for a list of incidents as a factory that lays out labels and a busy
 * indicator. Each control binds by property name to the item set as its binding context, so values
 * appear only when that item exposes DisplayIncident's property names.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Support;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    [XamlFilePath("Views/Support/SecureMessageTab.xaml")]
    public partial class SecureMessageTab : TabbedContentView<SecureMessageViewModel>
    {
        private static DataTemplate CreateIncidentTemplate()
        {
            // The factory runs for each realized item, so every row gets its own controls; one
            // view cannot have two parents.
            return new DataTemplate(() =>
            {
                var subject = new Label();
                // nameof keeps these paths in step with DisplayIncident renames, but each path is
                // still resolved at runtime.
                subject.SetBinding(Label.TextProperty, nameof(DisplayIncident.Subject));

                var createdTime = new Label();
                createdTime.SetBinding(Label.TextProperty, nameof(DisplayIncident.CreatedTime));

                var lookupName = new Label();
                lookupName.SetBinding(Label.TextProperty, nameof(DisplayIncident.LookupName));

                var progress = new ActivityIndicator();
                progress.SetBinding(ActivityIndicator.IsRunningProperty, nameof(DisplayIncident.InProgress));

                var messageCount = new Label();
                messageCount.SetBinding(Label.TextProperty, nameof(DisplayIncident.MessageCount));

                var attachmentCount = new Label();
                attachmentCount.SetBinding(Label.TextProperty, nameof(DisplayIncident.AttachmentCount));

                var supportMessageCount = new Label();
                supportMessageCount.SetBinding(Label.TextProperty, nameof(DisplayIncident.SupportMessageCount));

                var supportAttachmentCount = new Label();
                supportAttachmentCount.SetBinding(Label.TextProperty, nameof(DisplayIncident.SupportAttachmentCount));

                // With the same flag driving visibility, the indicator drops out of the layout
                // while InProgress is false.
                progress.SetBinding(VisualElement.IsVisibleProperty, nameof(DisplayIncident.InProgress));

                // StackLayout stacks vertically by default, in the order listed.
                return new StackLayout
                {
                    Children =
                    {
                        subject,
                        createdTime,
                        lookupName,
                        progress,
                        messageCount,
                        attachmentCount,
                        supportMessageCount,
                        supportAttachmentCount
                    }
                };
            });
        }
    }
}
