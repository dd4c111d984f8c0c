/*
 * A Label that writes its rendered line count back to the bound source. The count is recomputed
 * through the platform service each time Width changes.
 */
using System.Runtime.CompilerServices;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class LineLabel : Label
    {
        private readonly IPlatformService _platform;

        #region Static
        /// <summary>
        /// Stays at -1 until a usable width has been seen.
        /// </summary>
        public static readonly BindableProperty LineCountProperty =
            BindableProperty.Create(
                propertyName: "LineCount",
                returnType: typeof(int),
                declaringType: typeof(LineLabel),
                defaultValue: -1,
                defaultBindingMode: BindingMode.OneWayToSource);

        #endregion

        public int LineCount
        {
            get => (int)GetValue(LineCountProperty);
            set => SetValue(LineCountProperty, value);
        }

        public LineLabel()
        {
            // Resolved in the constructor, so IPlatformService must be registered in the MvvmCross
            // container before any LineLabel is created.
            _platform = Mvx.IoCProvider.Resolve<IPlatformService>();
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // Width is -1 before layout, so this test skips that initial value. The width is
            // truncated for GetLines, so 120.7 is passed as 120.
            if (propertyName == "Width" && Width > -1)
                LineCount = _platform.GetLines(this, (int)Width);
        }
    }
}
