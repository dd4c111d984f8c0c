/*
 * Code-behind for a settings page whose constructor only loads its markup-defined layout.
 */
namespace ValvaLor.Core.Views.Settings
{
	public partial class NotificationSettingsByUseCase
    {
        public NotificationSettingsByUseCase ()
		{
			InitializeComponent ();
		}

	}
}
