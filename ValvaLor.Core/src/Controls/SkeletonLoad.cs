/*
 * Shows a placeholder in place of the real View while IsBusy is true. The SkeletonTemplate is
 * instantiated Repeat times into a grid, and each copy gets a SkiaSharp canvas laid over its grid
 * whose AutomationId starts with "SkeletonTemplate". On the first paint, the BoxViews and Ellipses
 * in the copies are collected and hidden. Each canvas then clips to those shapes and fills them
 * with a moving horizontal gradient. A timer advances the gradient and repaints while busy or
 * during the minimum loading time; after that, View is swapped back in and the canvases are
 * removed.
 */
using System;
using System.Linq;

namespace ValvaLor.Core.Controls;

public class SkeletonLoad : Xamarin.Forms.ContentView
{
    private Xamarin.Forms.DataTemplate _skeletonTemplate;

    private bool _isSetup;

    /// <summary>
    /// Overlay canvas per template copy, keyed by the same 1-based copy number as
    /// _skeletonImplementation; entries exist only between SetupLayers and the next CanvasDispose.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<int, SkiaSharp.Views.Forms.SKCanvasView> _canvasView = new System.Collections.Generic.Dictionary<int, SkiaSharp.Views.Forms.SKCanvasView>();
    
    /// <summary>
    /// Template copies keyed 1 to Repeat, rebuilt each time SkeletonTemplate is set.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<int, Xamarin.Forms.View> _skeletonImplementation = new System.Collections.Generic.Dictionary<int, Xamarin.Forms.View>();
    
    /// <summary>
    /// Holds the template copies and is assigned to Content while busy.
    /// </summary>
    private readonly Xamarin.Forms.Grid SkeletonContainer = new();
    
    public static readonly Xamarin.Forms.BindableProperty WaveColorProperty = Xamarin.Forms.BindableProperty.Create(
        "WaveColor",
        typeof (Xamarin.Forms.Color),
        typeof (SkeletonLoad),
        null,
        Xamarin.Forms.BindingMode.OneWay);
  
    public static Xamarin.Forms.BindableProperty IsBusyProperty = Xamarin.Forms.BindableProperty.Create(
        "IsBusy",
        typeof(bool),
        typeof (SkeletonLoad),
        false,
        Xamarin.Forms.BindingMode.OneWay,
        propertyChanged: new Xamarin.Forms.BindableProperty.BindingPropertyChangedDelegate(SkeletonLoad.IsBusyPropertyChanged));

    public Xamarin.Forms.DataTemplate SkeletonTemplate
    {
      get => this._skeletonTemplate;
      set
      {
        this._skeletonTemplate = value;
        // DisposeOldCanvas must run before SetupTemplateRepeat clears _skeletonImplementation,
        // because it finds each canvas through the old copies; resetting _isSetup and
        // _templateElements makes the next paint collect shapes and colors from the new copies.
        this.DisposeOldCanvas();
        this._isSetup = false;
        this._templateElements.Clear();
        this.SetupTemplateRepeat(value);
      }
    }

    private void DisposeOldCanvas()
    {
      foreach ((int index, Xamarin.Forms.View val) in this._skeletonImplementation)
        this.CanvasDispose(index, this.FindCanvasEntryPoint(val));
      this._canvasView.Clear();
    }

    private void SetupTemplateRepeat(Xamarin.Forms.DataTemplate template)
    {
      this.SkeletonContainer.Children.Clear();
      this.SkeletonContainer.RowDefinitions.Clear();
      this._skeletonImplementation.Clear();
      // Repeat is read only here, so it has to be set before SkeletonTemplate to change the copy
      // count; a Repeat of 0 or less creates no copies.
      for (int repeat = 1; repeat <= this.Repeat; ++repeat)
      {
        this.SkeletonContainer.RowDefinitions.Add(new Xamarin.Forms.RowDefinition()
        {
          Height = Xamarin.Forms.GridLength.Auto
        });
        Xamarin.Forms.View content = (Xamarin.Forms.View) template.CreateContent();
        Xamarin.Forms.Grid.SetRow(content, repeat);
        this.SkeletonContainer.Children.Add(content);
        this._skeletonImplementation.Add(repeat, content);
      }
    }

    /// <summary>
    /// The real content, put back as Content once loading ends.
    /// </summary>
    public Xamarin.Forms.View View { get; set; }

    public System.UInt32 AnimationLength { get; set; } = 2000u;

    public System.UInt32 AnimationStep { get; set; } = 15u;

    public Xamarin.Forms.Color WaveColor
    {
      get => (Xamarin.Forms.Color) this.GetValue(SkeletonLoad.WaveColorProperty);
      set => this.SetValue(SkeletonLoad.WaveColorProperty, value);
    }

    public bool IsBusy
    {
      get => (bool) this.GetValue(SkeletonLoad.IsBusyProperty);
      set => this.SetValue(SkeletonLoad.IsBusyProperty, value);
    }

    /// <summary>
    /// Milliseconds the skeleton stays up after IsBusy becomes true, even if IsBusy is cleared
    /// sooner.
    /// </summary>
    public int MinimumLoadingTime { get; set; } = 1000;

    /// <summary>
    /// True while the MinimumLoadingTime wait started by IsBusy is running.
    /// </summary>
    private bool IsDelay { get; set; }

    public int Repeat { get; set; } = 1;

    /// <summary>
    /// Shapes per copy that are hidden and redrawn by the canvas, filled once per template in
    /// SetupTemplate.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Xamarin.Forms.VisualElement>> _templateElements = new();

    private static void IsBusyPropertyChanged(
      Xamarin.Forms.BindableObject bindable,
      object oldValue,
      object newValue)
    {
        SkeletonLoad control = (SkeletonLoad) bindable;
        if ((bool) newValue)
        {
            control.IsDelay = true;
            // The wait runs on a thread pool thread. If IsBusy went false meanwhile, the false
            // branch returned early, so this is where the switch happens; the Content check skips
            // it if View is already shown.
            _ = System.Threading.Tasks.Task.Run(async () =>
            {
                await System.Threading.Tasks.Task.Delay(control.MinimumLoadingTime);
                control.IsDelay = false;
                if (!control.IsBusy && control.Content != control.View)
                    control.SwitchToContent();
            });
            // Canvases are added before the container is shown and the timer starts, so there is
            // something to repaint.
            control.SetupLayers();
            control.Content = control.SkeletonContainer;
            control.StartAnimation();
        }
        else
        {
            // While the minimum time runs, the delayed task does the switch instead.
            if (control.IsDelay)
                return;
            control.SwitchToContent();
        }
    }

    private void SwitchToContent()
    {
      // Marshalled to the main thread because it is also called from the delay task.
      Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
      {
        this.Content = this.View;
        foreach ((int index, Xamarin.Forms.View val) in this._skeletonImplementation)
          this.CanvasDispose(index, this.FindCanvasEntryPoint(val));
        this._canvasView.Clear();
      });
    }

    private readonly float _waveWidth = 0.1f;
    private SkiaSharp.SKColor[] _colors;
    private float _offset;

    /// <summary>
    /// Each channel is raised by 20 for the wave highlight, capped at 255.
    /// </summary>
    private SkiaSharp.SKColor RgbMid => this.SkewColor(this.RgbBack, 20);

    /// <summary>
    /// WaveColor goes through its hex string to become a SkiaSharp color.
    /// </summary>
    private SkiaSharp.SKColor RgbBack => SkiaSharp.SKColor.Parse(this.WaveColor.ToHex());

    /// <summary>
    /// Channels are added as ints before Math.Min, so there is no byte wraparound; the alpha of the
    /// input is not passed on.
    /// </summary>
    private SkiaSharp.SKColor SkewColor(SkiaSharp.SKColor color, byte skew) => new SkiaSharp.SKColor((byte) Math.Min(255, color.Red + skew), (byte) Math.Min(255, color.Green + skew), (byte) Math.Min(255, color.Blue + skew));

    public SkeletonLoad() => this.BackgroundColor = Xamarin.Forms.Color.Transparent;

    private void SetupLayers()
    {
      if (this.SkeletonTemplate == null)
        return;
      foreach ((int index, Xamarin.Forms.View val) in this._skeletonImplementation)
      {
        SkiaSharp.Views.Forms.SKCanvasView skCanvasView = new SkiaSharp.Views.Forms.SKCanvasView();
        // TryAdd keeps a single canvas per copy when IsBusy becomes true again before the old
        // canvases were removed.
        if (this._canvasView.TryAdd(index, skCanvasView))
        {
          skCanvasView.PaintSurface += new System.EventHandler<SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs>(this.CanvasView_PaintSurface);
          Xamarin.Forms.Grid canvasEntryPoint = this.FindCanvasEntryPoint(val);
          // Spanning every row and column makes the canvas cover the whole entry-point grid.
          Xamarin.Forms.Grid.SetColumnSpan(skCanvasView, canvasEntryPoint.ColumnDefinitions.Count);
          Xamarin.Forms.Grid.SetRowSpan(skCanvasView, canvasEntryPoint.RowDefinitions.Count);
          canvasEntryPoint.Children.Add(skCanvasView);
        }
      }
    }

    /// <summary>
    /// template is the grid found by FindCanvasEntryPoint that holds the canvas; unknown indexes
    /// are ignored.
    /// </summary>
    private void CanvasDispose(int index, Xamarin.Forms.Grid template)
    {
      if (!this._canvasView.ContainsKey(index))
        return;
      SkiaSharp.Views.Forms.SKCanvasView skCanvasView = this._canvasView[index];
      if (skCanvasView == null)
        return;
      skCanvasView.PaintSurface -= new System.EventHandler<SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs>(this.CanvasView_PaintSurface);
      template.Children.Remove(skCanvasView);
      this._canvasView.Remove(index);
    }

    private void SetupTemplate()
    {
      // Runs once per template; SkeletonTemplate's setter resets the flag.
      if (this._isSetup)
        return;
      this._isSetup = true;
      foreach ((int index, Xamarin.Forms.View val) in this._skeletonImplementation)
      {
        System.Collections.Generic.List<Xamarin.Forms.VisualElement> templateElements = this.FindTemplateElements(val);
        this._templateElements.Add(index, templateElements);
        this.RemoveTemplateElements(templateElements);
      }
      // Colors are captured here, so a later WaveColor change shows only after SkeletonTemplate is
      // set again.
      this._colors = new SkiaSharp.SKColor[3]
      {
        this.RgbBack,
        this.RgbMid,
        this.RgbBack
      };
    }

    private void RemoveTemplateElements(
      System.Collections.Generic.List<Xamarin.Forms.VisualElement> elements)
    {
      foreach (Xamarin.Forms.VisualElement element in elements)
        element.IsVisible = false;
    }

    private void CanvasView_PaintSurface(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
    {
      // Setup is deferred to the first paint, after the copies are on screen, and then the shapes
      // are hidden so only the canvas drawing remains.
      this.SetupTemplate();
      SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
      canvas?.Clear();
      // Element bounds are in device-independent units while the surface is in pixels; with
      // density 3, a 100-unit-wide box covers 300 pixels.
      canvas?.Scale((float) Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density);
      SkiaSharp.Views.Forms.SKCanvasView canvasView = (SkiaSharp.Views.Forms.SKCanvasView) sender;
      
      // Finds which copy this canvas belongs to; First throws if the canvas is not in _canvasView.
      int templateId = this._canvasView.First<System.Collections.Generic.KeyValuePair<int, SkiaSharp.Views.Forms.SKCanvasView>>(x => x.Value == canvasView).Key;
      using (SkiaSharp.SKPath path = new SkiaSharp.SKPath())
      {
        if (this._templateElements[templateId] is { } templateElements)
        {
          foreach (Xamarin.Forms.VisualElement visualElement in templateElements)
          {
            // Rectangles use the box bounds; an ellipse becomes a circle whose radius is half its
            // width, with its height used only to place the center.
            if (visualElement is Xamarin.Forms.BoxView boxView)
            {
              SkiaSharp.SKRect bounds = new SkiaSharp.SKRect((float) boxView.Bounds.Left, (float) boxView.Bounds.Top, (float) boxView.Bounds.Right, (float) boxView.Bounds.Bottom);
              path.AddRect(bounds, SkiaSharp.SKPathDirection.Clockwise);
            }
            else if (visualElement is Xamarin.Forms.Shapes.Ellipse ellipse)
              path.AddCircle((float) ellipse.X + (float) ellipse.Width / 2f, (float) ellipse.Y + (float) ellipse.Height / 2f, (float) ((double) ellipse.Width / 2.0), SkiaSharp.SKPathDirection.Clockwise);
          }
          // After intersecting with the shape outline, the full-surface fill below shows only
          // inside the shapes.
          canvas?.ClipPath(path, SkiaSharp.SKClipOperation.Intersect);
          path.Reset();
          SkiaSharp.SKRect rectangle = new SkiaSharp.SKRect(0.0f, 0.0f, e.Info.Width, e.Info.Height);
          path.AddRect(rectangle, SkiaSharp.SKPathDirection.Clockwise);
          using (SkiaSharp.SKPaint paint = new SkiaSharp.SKPaint()
          {
            Shader = this.CreateWaveGradient(e.Info.Width, e.Info.Height)
          })
            canvas?.DrawPath(path, paint);
        }
      }
    }

    private SkiaSharp.SKShader CreateWaveGradient(double width, double height)
    {
      // The gradient runs left to right along the vertical middle; a height of 81 gives y = 40.5.
      float middleY = (float) Math.Round(height / 2.0, 2, MidpointRounding.ToEven);
      // Stops are normalized along the width. With _offset 0.5, the back color sits at -0.1, the
      // highlight at 0.4 and the back color again at 0.5. Mirror tiling fills the span beyond the
      // last stop.
      return SkiaSharp.SKShader.CreateLinearGradient(
        new SkiaSharp.SKPoint(0.0f, middleY),
        new SkiaSharp.SKPoint((float) width, middleY),
        this._colors,
        new float[3]
        {
          0.0f - this._waveWidth,
          this._offset - this._waveWidth,
          this._offset
        },
        SkiaSharp.SKShaderTileMode.Mirror);
    }

    private System.Collections.Generic.List<Xamarin.Forms.VisualElement> FindTemplateElements(
      Xamarin.Forms.VisualElement start)
    {
      // Depth-first collection of BoxViews and Ellipses; inside a layout, only nested layouts are
      // searched further, while a ContentView passed as start is unwrapped.
      if (start is Xamarin.Forms.Layout<Xamarin.Forms.View> layout)
      {
        System.Collections.Generic.List<Xamarin.Forms.VisualElement> canvasViews = new System.Collections.Generic.List<Xamarin.Forms.VisualElement>();
        foreach (Xamarin.Forms.View child in layout.Children)
        {
          if (child is Xamarin.Forms.Layout<Xamarin.Forms.View> childLayout)
            canvasViews.AddRange(this.FindTemplateElements(childLayout));
          else if (child is Xamarin.Forms.BoxView || child is Xamarin.Forms.Shapes.Ellipse)
            canvasViews.Add(child);
        }
        return canvasViews;
      }
      if (start is Xamarin.Forms.BoxView || start is Xamarin.Forms.Shapes.Ellipse)
        return new System.Collections.Generic.List<Xamarin.Forms.VisualElement>()
        {
          start
        };
      return start is Xamarin.Forms.ContentView contentView ? this.FindTemplateElements(contentView.Content) : new System.Collections.Generic.List<Xamarin.Forms.VisualElement>();
    }

    private Xamarin.Forms.Grid FindCanvasEntryPoint(Xamarin.Forms.VisualElement start)
    {
      // Depth-first search for the first element whose AutomationId starts with
      // "SkeletonTemplate"; the cast throws if it is not a Grid, and null comes back if none is
      // found.
      if (start?.AutomationId?.StartsWith("SkeletonTemplate") == true)
        return (Xamarin.Forms.Grid) start;
      if (start is Xamarin.Forms.Layout<Xamarin.Forms.View> layout)
      {
        foreach (Xamarin.Forms.View child in layout.Children)
        {
          if (this.FindCanvasEntryPoint(child) is { } grid)
            return grid;
        }
        return null;
      }
      return start is Xamarin.Forms.ContentView contentView ? this.FindCanvasEntryPoint(contentView.Content) : null;
    }

    private void StartAnimation()
    {
      // Callers set IsDelay just before, so this only stops a start after busy has ended.
      if (!this.IsBusy && !this.IsDelay)
        return;
      this._offset = 0.0f;
      Xamarin.Forms.Device.StartTimer(TimeSpan.FromMilliseconds((double) this.AnimationStep), () =>
      {
        // Wrapping at 1 + _waveWidth lets the highlight leave the right edge fully before
        // restarting.
        if (this._offset >= 1f + this._waveWidth)
          this._offset = 0.0f;
        // Integer division: the defaults give 2000 / 15 = 133, so each tick adds about 0.0075 and
        // one sweep to 1.1 takes about 147 ticks, roughly 2.2 s. A zero AnimationStep makes this
        // division throw.
        this._offset += 1f / (this.AnimationLength / this.AnimationStep);
        foreach ((int _, SkiaSharp.Views.Forms.SKCanvasView skCanvasView) in this._canvasView)
          skCanvasView?.InvalidateSurface();
        // Returning false stops the timer once neither busy nor delayed.
        return this.IsBusy || this.IsDelay;
      });
    }
}
