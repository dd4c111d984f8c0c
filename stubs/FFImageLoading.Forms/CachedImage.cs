// Stand-in for FFImageLoading.Forms.CachedImage: an Xamarin.Forms Image (so it shows its Source,
// Aspect and the rest as an Image does) with the FFImageLoading properties the project sets.
using System.Collections.Generic;
using System.Windows.Input;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    /// <summary>
    /// Drawn by the platform's Image renderer; the library's CachedImage has its own renderer,
    /// caching and transformations, which this stub lacks, so Transformations and ErrorCommand are
    /// only kept, never applied or run.
    /// </summary>
    public class CachedImage : Image
    {
        public static readonly BindableProperty BitmapOptimizationsProperty =
            BindableProperty.Create(nameof(BitmapOptimizations), typeof(bool?), typeof(CachedImage), null);
        public static readonly BindableProperty FadeAnimationEnabledProperty =
            BindableProperty.Create(nameof(FadeAnimationEnabled), typeof(bool?), typeof(CachedImage), null);
        public static readonly BindableProperty ErrorCommandProperty =
            BindableProperty.Create(nameof(ErrorCommand), typeof(ICommand), typeof(CachedImage), null);
        public static readonly BindableProperty TransformationsProperty =
            BindableProperty.Create(nameof(Transformations), typeof(List<ITransformation>), typeof(CachedImage), null,
                defaultValueCreator: _ => new List<ITransformation>());

        public bool? BitmapOptimizations
        {
            get => (bool?)GetValue(BitmapOptimizationsProperty);
            set => SetValue(BitmapOptimizationsProperty, value);
        }

        public bool? FadeAnimationEnabled
        {
            get => (bool?)GetValue(FadeAnimationEnabledProperty);
            set => SetValue(FadeAnimationEnabledProperty, value);
        }

        /// <summary>Run when the source cannot be loaded.</summary>
        public ICommand ErrorCommand
        {
            get => (ICommand)GetValue(ErrorCommandProperty);
            set => SetValue(ErrorCommandProperty, value);
        }

        public List<ITransformation> Transformations
        {
            get => (List<ITransformation>)GetValue(TransformationsProperty);
            set => SetValue(TransformationsProperty, value);
        }
    }
}
