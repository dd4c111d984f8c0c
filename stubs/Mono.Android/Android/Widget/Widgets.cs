// Stand-in for Android.Widget of Android's Mono.Android: widgets keep the text, state and listeners set on
// them; nothing is drawn. Toast.Show records its text for the host to print.
using System;
using System.Collections.Concurrent;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        /// <summary>
        /// The attribute set and style are ignored here; Android reads the view's layout attributes
        /// from them.
        /// </summary>
        public FrameLayout(Context context, IAttributeSet attrs) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context) { }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Orientation Orientation { get; set; }
        public virtual float WeightSum { get; set; } = -1f;
        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public float Weight { get; set; }
        }
    }
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }
        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class TextView : View
    {
        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual string Text { get; set; }
        public virtual Java.Lang.ICharSequence TextFormatted { get => Text == null ? null : new Java.Lang.String(Text); set => Text = value?.ToString(); }
        public virtual float TextSize { get; set; }
        public virtual Android.Graphics.Typeface Typeface { get; set; }
        public virtual void SetTextColor(Android.Graphics.Color color) => TextColor = color;
        public Android.Graphics.Color TextColor { get; private set; }
        /// <summary>
        /// The unit is ignored, so TextSize reads back the number as given; Android converts it to
        /// pixels by the unit, and TextSize then reads back pixels.
        /// </summary>
        public virtual void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;
        public virtual Android.Views.GravityFlags Gravity { get; set; }
        public virtual float TextScaleX { get; set; } = 1f;
        /// <summary>
        /// Here the width goes into fresh plain layout params, dropping any margins or weight;
        /// Android's SetWidth instead sets the text view's minimum and maximum width and leaves the
        /// layout params alone.
        /// </summary>
        public virtual void SetWidth(int pixels) => LayoutParameters = new ViewGroup.LayoutParams(pixels, LayoutParameters?.Height ?? ViewGroup.LayoutParams.WrapContent);
        public virtual void SetHeight(int pixels) => LayoutParameters = new ViewGroup.LayoutParams(LayoutParameters?.Width ?? ViewGroup.LayoutParams.WrapContent, pixels);
        public virtual int MaxWidth { get; private set; }
        public virtual void SetMaxWidth(int maxPixels) => MaxWidth = maxPixels;
        public virtual int MaxLines { get; set; }
        public virtual float LetterSpacing { get; set; }
        public virtual string Hint { get; set; }
        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }
        public virtual void SetText(string text, BufferType type) => Text = text;
        public virtual Android.Content.Res.ColorStateList TextColors { get; private set; } = Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.Black);
        public virtual void SetTextColor(Android.Content.Res.ColorStateList colors) { TextColors = colors; TextColor = new Android.Graphics.Color(colors?.DefaultColor ?? 0); }
        public virtual void SetTypeface(Android.Graphics.Typeface tf, Android.Graphics.TypefaceStyle style) => Typeface = tf;
        public virtual void SetMaxLines(int maxLines) => MaxLines = maxLines;
        public float LineSpacingExtra { get; private set; }
        public float LineSpacingMultiplier { get; private set; } = 1f;
        public virtual void SetLineSpacing(float add, float mult) { LineSpacingExtra = add; LineSpacingMultiplier = mult; }
        public virtual Android.Text.BreakStrategy BreakStrategy { get; set; }
        public virtual Android.Views.InputMethods.ImeAction ImeOptions { get; set; }
        public virtual void SetAutoSizeTextTypeWithDefaults(AutoSizeTextType autoSizeTextType) => AutoSizeTextType = autoSizeTextType;
        public AutoSizeTextType AutoSizeTextType { get; private set; }
        // Lines the text takes at the measured width, about half the text size a character.
        public virtual int LineCount { get; private set; }
        /// <summary>
        /// An estimate in place of Android's layout with the real font: the width spec's size is
        /// used whatever its mode, and the height spec is ignored. With width 140 at Exactly and
        /// text size 14, a character is 7 wide, so 20 fit a line; "hello world" takes one line, and
        /// the height is ceil(1 × 14 × 1.2) = 17.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var width = MeasureSpec.GetSize(widthMeasureSpec);
            var charWidth = System.Math.Max(1f, (TextSize <= 0 ? 14 : TextSize) * 0.5f);
            var perLine = width <= 0 || MeasureSpec.GetMode(widthMeasureSpec) == Android.Views.MeasureSpecMode.Unspecified ? int.MaxValue : System.Math.Max(1, (int)(width / charWidth));
            var lines = 0;
            foreach (var para in (Text ?? "").Split('\n'))
            {
                var len = 0; var count = 1;
                foreach (var word in para.Split(' '))
                {
                    if (len > 0 && len + 1 + word.Length > perLine) { count++; len = 0; }
                    len += (len > 0 ? 1 : 0) + word.Length;
                    while (len > perLine) { count++; len -= perLine; }
                }
                lines += count;
            }
            if (MaxLines > 0) lines = System.Math.Min(lines, MaxLines);
            LineCount = lines;
            var lineHeight = (TextSize <= 0 ? 14 : TextSize) * 1.2f * LineSpacingMultiplier + LineSpacingExtra;
            SetMeasuredDimension(width, (int)System.Math.Ceiling(lines * lineHeight));
        }
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context) { }
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context) { }
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class CompoundButton : Button
    {
        public interface IOnCheckedChangeListener : IJavaObject { void OnCheckedChanged(CompoundButton buttonView, bool isChecked); }
        IOnCheckedChangeListener listener;
        bool isChecked;
        protected CompoundButton(Context context) : base(context) { }
        protected CompoundButton(Context context, IAttributeSet attrs) : base(context) { }
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; listener?.OnCheckedChanged(this, value); } }
    }

    public partial class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
        public Switch(Context context, IAttributeSet attrs) : base(context) { }
        protected Switch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Android.Graphics.Drawables.Drawable Drawable { get; set; }
    }

    public partial class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
        protected ImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class ProgressBar : View
    {
        protected ProgressBar(Context context) : base(context) { }
        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Android.Graphics.Drawables.Drawable ProgressDrawable { get; set; }
        public virtual Android.Content.Res.ColorStateList ProgressBackgroundTintList { get; set; }
        public virtual Android.Content.Res.ColorStateList SecondaryProgressTintList { get; set; }
        public virtual Android.Graphics.PorterDuff.Mode ProgressBackgroundTintMode { get; set; }
        public virtual Android.Graphics.PorterDuff.Mode SecondaryProgressTintMode { get; set; }
    }

    public partial class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context) { }
        protected SeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Android.Graphics.Drawables.Drawable Thumb { get; set; }
        public virtual void SetThumb(Android.Graphics.Drawables.Drawable thumb) => Thumb = thumb;
    }

    public enum AutoSizeTextType { None = 0, Uniform = 1 }

    public enum ToastLength { Short = 0, Long = 1 }

    public partial class Toast : Java.Lang.Object
    {
        // Toasts shown, for the host to print.
        public static readonly ConcurrentQueue<string> Shown = new ConcurrentQueue<string>();
        public static event Action<string> ShownText;

        public Toast(Context context) { }
        public virtual string Text { get; set; }
        public virtual ToastLength Duration { get; set; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context) { Text = text, Duration = duration };
        /// <summary>
        /// Nothing appears on screen: the text is queued in Shown and handed to ShownText, where
        /// Android would show it for the duration.
        /// </summary>
        public virtual void Show()
        {
            Shown.Enqueue(Text);
            ShownText?.Invoke(Text);
        }
        public virtual void Cancel() { }
    }
}

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject { int AttributeCount { get; } }
    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

}

namespace Android.Graphics
{
    public partial class Typeface : Java.Lang.Object
    {
        public static Typeface Default { get; } = new Typeface();
        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface { FamilyName = familyName, Style = style };
        public string FamilyName { get; private set; }
        public TypefaceStyle Style { get; private set; }
        /// <summary>
        /// No asset is read: the typeface has no family or style, and a missing file raises no
        /// error, as it does in Android.
        /// </summary>
        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path) => new Typeface();
    }
    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }
}
