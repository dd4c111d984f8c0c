/*
 * Renders the bindable map on Android with four changes: a JSON style read from a raw resource, a
 * custom info window, no zoom buttons and a marker icon chosen by pin type. Each marker gets a
 * fresh Guid written into its snippet, and that Guid keys the static PinData dictionary. The info
 * window adapter and the info-window click handler parse the snippet back to find the pin's data,
 * and marker deletion removes the entry. Because every lookup depends on that key, a marker's
 * PinData must be registered in OnMarkerCreating before its info window is shown or clicked.
 * TriangleView draws the pointer at the info window's right edge.
 */
using System;
using Xamarin.Forms.GoogleMaps;
using Xamarin.Forms.GoogleMaps.Android;
using Xamarin.Forms.Platform.Android;
using Android.Gms.Maps.Model;
using Android.Gms.Maps;
using ValvaLor.Core.Models;
using System.Collections.Concurrent;
using ValvaLor.Core.Controls;
using System.IO;
using Android.Content;
using Android.Graphics;
using Java.Lang;
using Android.Views;
using Android.Util;
using Android.Widget;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ValvaLor.Core.Controls.RepowerBindableMap), typeof(ValvaLor.Cobalt.Droid.Renderer.CustomMapRenderer))]

namespace ValvaLor.Cobalt.Droid.Renderer
{
    using Core = ValvaLor.Core;

    public class CustomMapRenderer : MapRenderer
    {
        public CustomMapRenderer(Context context) : base (context)
        {
        }

        /// <summary>
        /// Static, so every renderer instance and InfoWindowAdapter share it. Entries are added in
        /// OnMarkerCreating and removed in OnMarkerDeleted. Readers use the indexer, which throws
        /// KeyNotFoundException if a snippet's entry is gone.
        /// </summary>
        public static ConcurrentDictionary<Guid, PinData> PinData = new ConcurrentDictionary<Guid, PinData>();

        /// <summary>
        /// Hard cast of Element. A null Element gives null, which the null-conditional in
        /// OpenMapsApp handles.
        /// </summary>
        public RepowerBindableMap RepowerMap => (RepowerBindableMap)Element;

        protected override void OnElementChanged(ElementChangedEventArgs<Map> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                // Reads the whole raw resource as text and parses it with MapStyle.FromJson. This
                // runs only when a new element is attached, not when one is detached.
                var stream = Resources.OpenRawResource(Resource.Raw.mapstyle);
                string RawJson = string.Empty;

                using (var sr = new StreamReader(stream))
                {
                    RawJson = sr.ReadToEnd();
                    var mapStyle = MapStyle.FromJson(RawJson);
                    Element.MapStyle = mapStyle;
                }
            }
        }

        protected override void OnMapReady(GoogleMap nativeMap, Map map)
        {
            base.OnMapReady(nativeMap, map);

            // GetInfoWindow in the adapter always returns a view, so Google Maps uses it for the
            // whole window and reaches GetInfoContents only through it.
            nativeMap.SetInfoWindowAdapter(new InfoWindowAdapter(Context));

            nativeMap.InfoWindowClick += OpenMapsApp;

            nativeMap.UiSettings.ZoomControlsEnabled = false;
        }

        private async void OpenMapsApp(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            // The snippet holds the Guid set in OnMarkerCreating, so Guid.Parse or the dictionary
            // lookup throws if the snippet was changed or the entry removed. The location sent to
            // the command uses the marker's own position, converted from double to decimal, plus
            // the pin data's Id.
            PinData pinData = CustomMapRenderer.PinData[Guid.Parse(e.Marker.Snippet)];
            var selectedLocation = new Core.Models.Repower.SelectableLocation()
            {
                Latitude = (decimal)e.Marker.Position.Latitude,
                Longitude = (decimal)e.Marker.Position.Longitude,
                Id = pinData.Id
            };
            // Nothing runs when the map or its command is null.
            if(RepowerMap?.OpenMapsAppCommand != null)
                await RepowerMap.OpenMapsAppCommand.ExecuteAsync(selectedLocation);
        }

        protected override void OnMarkerCreating(Pin pin, MarkerOptions marker)
        {
            // Every pin reaching this renderer is expected to carry a PinData in Tag. Any other
            // type fails the cast, and a null Tag fails at the PinType read.
            var pinData = (PinData)pin.Tag;
            marker.SetPosition(new LatLng(pin.Position.Latitude, pin.Position.Longitude));
            marker.SetTitle(pin.Label);
            // A z-index of 255 draws Recommended and SelectedAbsolute markers above markers left
            // at the default.
            if (pinData.PinType == CustomPinType.Recommended || pinData.PinType == CustomPinType.SelectedAbsolute)
                marker.InvokeZIndex(255);
            
            // A new Guid is made on every creation, so a pin whose marker is rebuilt gets a new
            // key. The snippet carries that key instead of visible text, which is why the info
            // window reads the address from PinData.
            var guid = Guid.NewGuid();
            PinData.TryAdd(guid, pinData);
            marker.SetSnippet(guid.ToString());

            Bitmap originalBitmap;
            // Selected and any type not listed share pin_small_solid.
            switch(pinData.PinType)
            {
                case CustomPinType.SelectedAbsolute:
                    originalBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.pin_bigger);
                    break;
                case CustomPinType.Selected:
                    originalBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.pin_small_solid);
                    break;
                case CustomPinType.Recommended:
                    originalBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.pin_big_solid);
                    break;
                case CustomPinType.RecommendedAbsolute:
                    originalBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.pin_big_outline);
                    break;
                case CustomPinType.Atm:
                    originalBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.atmsmall);
                    break;
                default:
                    originalBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.pin_small_solid);
                    break;
            }

            // Copies the decoded drawable into a new ARGB_8888 bitmap of the same size, drawn at
            // the origin, and that copy becomes the marker icon.
            var config = Bitmap.Config.Argb8888;
            var bmpGrayscale = Bitmap.CreateBitmap(originalBitmap.Width, originalBitmap.Height, config);
            var c = new Canvas(bmpGrayscale);
            c.DrawBitmap(bmpGrayscale, new Matrix(), null);
            c.DrawBitmap(originalBitmap, 0f, 0f, null);

            marker.SetIcon(Android.Gms.Maps.Model.BitmapDescriptorFactory.FromBitmap(bmpGrayscale));
            c.Dispose();
        }

        protected override void OnMarkerCreated(Pin outerItem, Marker innerItem)
        {
            var pinData = (PinData)outerItem.Tag;
            if(pinData.PinType == CustomPinType.SelectedAbsolute || pinData.PinType == CustomPinType.Recommended)
            {
                // we don't want to show info window while dragging a marker (ALL Location)
                if (!pinData.SearchSelected)
                {
                    // Opens this marker's info window as soon as it exists. The camera move is
                    // queued on the main thread and waits 250 ms before reading the camera.
                    innerItem.ShowInfoWindow();
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                    {
                        await System.Threading.Tasks.Task.Delay(250);
                        var zoom = (int)NativeMap.CameraPosition.Zoom;
                        // Shifts the camera centre west by a longitude offset that halves with
                        // each zoom level, so the marker sits right of centre, where the info
                        // window anchored to its left has room. Example: zoom 12.7 truncates to
                        // 12, giving 90 / 4096 ≈ 0.022 degrees. The camera then animates over 250
                        // ms to that point at zoom 12, dropping the fraction.
                        var offset = 90 / System.Math.Pow(2, zoom);
                        var update = CameraUpdateFactory.NewLatLngZoom(new LatLng(innerItem.Position.Latitude, innerItem.Position.Longitude - offset), zoom);
                        NativeMap.AnimateCamera(update, 250, null);
                    });
                }
            }
        }

        protected override void OnMarkerDeleted(Pin outerItem, Marker innerItem)
        {
            base.OnMarkerDeleted(outerItem, innerItem);
            PinData r;
            // Drops the entry keyed by this marker's snippet. If the entry is already gone,
            // TryRemove just returns false.
            CustomMapRenderer.PinData.TryRemove(Guid.Parse(innerItem.Snippet), out r);
        }
    }

    /// <summary>
    /// Builds info window views from the marker's title and the PinData looked up by its snippet.
    /// GetInfoWindow wraps GetInfoContents in a white panel with a pink bottom bar and a triangle
    /// pointer on the right.
    /// </summary>
    public class InfoWindowAdapter : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
    {
        private readonly Context _context;
        public InfoWindowAdapter(Context context)
        {
            _context = context;
        }

        public View GetInfoContents(Marker marker)
        {
            // Fonts are created on every call, and the TeleGroteskUlt.ttf file must be present in
            // the app's assets.
            var familyMedium = Typeface.CreateFromAsset(_context.Assets, "TeleGroteskUlt.ttf");
            var helvetica = Typeface.Create("HelveticaNeue", TypefaceStyle.Normal);
            var helveticaBold = Typeface.Create("HelveticaNeue", TypefaceStyle.Bold);
            // Width is a fixed 570 pixels, not density-scaled, matching the width used in the
            // measure below and in the distance row.
            var infoWindowText = new LinearLayout(_context)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new ViewGroup.LayoutParams(570, ViewGroup.LayoutParams.WrapContent),
            };
            infoWindowText.SetPadding(20, 20, 20, 20);

            var pinData = CustomMapRenderer.PinData[Guid.Parse(marker.Snippet)];

            var title = new TextView(_context)
            {
                Text = marker.Title,
                Typeface = familyMedium,
                TextSize = 20
            };
            title.SetTextColor(Color.Black);
            infoWindowText.AddView(title);

            var address = new TextView(_context)
            {
                Text = pinData.Address,
                Typeface = helvetica,
                TextSize = 14
            };
            address.SetTextColor(Color.Argb(255,155,155,155));
            address.SetPadding(0, 15, 0, 15);
            infoWindowText.AddView(address);

            // The distance row appears only when Miles has a value above zero; null or zero shows
            // just title and address. The format 0.# keeps at most one decimal, so 3.46 shows as
            // 3.5 mi and 2.0 as 2 mi.
            if (pinData.Miles != null)
            {
                if (pinData.Miles.Value > 0)
                {
                    var dataAndMaps = new LinearLayout(_context)
                    {
                        Orientation = Orientation.Horizontal,
                        LayoutParameters = new ViewGroup.LayoutParams(570, ViewGroup.LayoutParams.WrapContent),
                        WeightSum = 3f
                    };

                    var miles = new TextView(_context)
                    {
                        Text = pinData.Miles.Value.ToString("0.#") + " mi",
                        LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent, 1f)
                    };
                    miles.SetTextColor(Color.Black);
                    dataAndMaps.AddView(miles);

                    var maps = new Android.Text.SpannableString("MAPS ");
                    // The span covers index 4 to 5, the trailing space of MAPS, so that space is
                    // drawn as the link_arrow image aligned to the baseline.
                    maps.SetSpan(new Android.Text.Style.ImageSpan(_context, Resource.Drawable.link_arrow, Android.Text.Style.SpanAlign.Baseline), 4, 5, Android.Text.SpanTypes.ExclusiveExclusive);
                    var mapsView = new TextView(_context)
                    {
                        TextFormatted = maps,
                        Typeface = helveticaBold,
                        TextSize = 11,
                        LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent, 1f)
                    };
                    mapsView.SetTextColor(Color.Argb(255, 226, 0, 116));
                    dataAndMaps.AddView(mapsView);
                    infoWindowText.AddView(dataAndMaps);
                }
            }
            // Measures with at most 570 pixels of width and unbounded height, so MeasuredHeight is
            // known before the window is drawn. The anchor below depends on it.
            infoWindowText.Measure(View.MeasureSpec.MakeMeasureSpec(570, MeasureSpecMode.AtMost), View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
            // The anchor is relative to the marker icon: a negative first value places the window
            // to the icon's left, and the second grows with content height. Example: a measured
            // height of 312 gives 312 / 156 = 2.0 for Selected pins and 312 / 100 = 3.12 for
            // Recommended ones.
            switch (pinData.PinType)
            {
                case CustomPinType.Selected:
                case CustomPinType.SelectedAbsolute:
                    marker.SetInfoWindowAnchor((float)-1.98, infoWindowText.MeasuredHeight / (float)156);
                    break;
                case CustomPinType.RecommendedAbsolute:
                case CustomPinType.Recommended:
                    marker.SetInfoWindowAnchor((float)-2.68, infoWindowText.MeasuredHeight / (float)100);
                    break;
                case CustomPinType.Atm:
                default:
                    marker.SetInfoWindowAnchor((float)-1, infoWindowText.MeasuredHeight / (float)156);
                    break;
            }            

            return infoWindowText;
        }

        public View GetInfoWindow(Marker marker)
        {
            var outerLayout = new LinearLayout(_context)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };

            var parentLayout = new LinearLayout(_context)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            parentLayout.SetBackgroundColor(Color.White);
            
            // Besides returning the contents, this call sets the marker's info window anchor as a
            // side effect.
            parentLayout.AddView(GetInfoContents(marker));

            View pinkBar = new View(_context);
            pinkBar.SetBackgroundColor(Color.Argb(255, 216, 0, 116));
            // A 10-pixel bar spanning the panel's width sits under the contents.
            pinkBar.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, 10);

            parentLayout.AddView(pinkBar);
            // The 40 by 100 pixel pointer sits to the right of the panel because the outer layout
            // is horizontal.
            TriangleView triangleView = new TriangleView(_context) { LayoutParameters = new ViewGroup.LayoutParams(40, 100) };
            outerLayout.AddView(parentLayout);
            outerLayout.AddView(triangleView);
            return outerLayout;
        }
    }

    /// <summary>
    /// Fills a white right-pointing triangle and leaves its top 20 pixels empty.
    /// </summary>
    public class TriangleView : View
    {
        public TriangleView(Context context) : base(context)
        {
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            int xOffset = 20;
            int width = Width;
            // Example with the 40 by 100 size set in GetInfoWindow: height is 80, giving corners
            // (0,20) and (0,100) and apex (40,60). The integer division rounds the apex down for
            // odd heights.
            int height = Height - xOffset;

            Android.Graphics.Path path = new Android.Graphics.Path();
            path.MoveTo(0, xOffset);
            path.LineTo(0, height + xOffset);
            path.LineTo(width, height / 2 + xOffset);
            path.LineTo(0, xOffset);
            path.Close();

            Paint paint = new Paint
            {
                Color = Color.White,
                AntiAlias = true
            };
            canvas.DrawPath(path, paint);
        }
    }
}
