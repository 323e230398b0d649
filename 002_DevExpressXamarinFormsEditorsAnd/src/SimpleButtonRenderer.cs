/*
 * Bridges a cross-platform button element to a native Android button, copying element properties
 * onto the native control and turning native touches back into element events. OnElementChanged
 * creates the native control once, registers this renderer as its click and touch listener, and
 * pushes every property through UpdateAll. Later single-property changes are routed by name in
 * OnElementPropertyChanged to the matching Update method. Most colors, radii, padding and font
 * values come from the element's DefaultThemeStyle "Actual" values, so a theme change re-runs
 * UpdateAll. Updates that can change the measured size call NativeSizeChanged on the element so
 * that layout is redone.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
    /// <summary>
    /// The renderer implements the theme handler and both Android listener interfaces itself, so
    /// the same instance is registered with ThemeManager and handed to SetOnClickListener and
    /// SetOnTouchListener.
    /// </summary>
    public class SimpleButtonRenderer : ViewRenderer<SimpleButton, DevExpress.Xamarin.Android.Editors.SimpleButton>, IThemeChangingHandler, global::Android.Views.View.IOnClickListener, global::Android.Views.View.IOnTouchListener {
        /// <summary>
        /// Text size read from the native control before the first custom font is applied. A value
        /// of 0 means no baseline has been captured yet, and UpdateFont also uses it to skip work
        /// while the font is still default.
        /// </summary>
        float defaultTextSize;
        /// <summary>
        /// Typeface captured together with defaultTextSize and restored when the font returns to
        /// Font.Default.
        /// </summary>
        global::Android.Graphics.Typeface defaultTypeface;
        /// <summary>
        /// Bumped on every UpdateIcon call; each asynchronous load keeps its own copy and applies
        /// its result only if the counter still matches. For example, calls 1 and 2 start two
        /// loads; if load 1 finishes last, it sees iconVersion 2 and is dropped.
        /// </summary>
        int iconVersion;
        /// <summary>
        /// Holds the container for the current custom Content, kept so UpdateContent can dispose
        /// the previous container and its renderer after the replacement is attached.
        /// </summary>
        RendererContainer contentContainer;

        /// <summary>
        /// The element seen through IButtonController, used to raise Clicked, Pressed and Released
        /// on it.
        /// </summary>
        IButtonController Controller { get { return Element; } }

        void global::Android.Views.View.IOnClickListener.OnClick(global::Android.Views.View v) {
            Controller.SendClicked();
        }
        /// <summary>
        /// Down raises Pressed, while Up and Cancel both raise Released, so a gesture that is
        /// cancelled still ends the pressed state. Returning false leaves the event unconsumed, so
        /// the native view still processes it and the click listener can still fire.
        /// </summary>
        bool global::Android.Views.View.IOnTouchListener.OnTouch(global::Android.Views.View v, global::Android.Views.MotionEvent e) {
            switch(e.ActionMasked) {
                case global::Android.Views.MotionEventActions.Down:
                    Controller.SendPressed();
                    break;
                case global::Android.Views.MotionEventActions.Up:
                case global::Android.Views.MotionEventActions.Cancel:
                    Controller.SendReleased();
                    break;
            }
            return false;
        }
        /// <summary>
        /// Clipping is turned off on the renderer so the native control can draw beyond the
        /// renderer's padding and bounds.
        /// </summary>
        public SimpleButtonRenderer(global::Android.Content.Context context) : base(context) {
            ThemeManager.AddThemeChangedHandler(this);
            this.SetClipToPadding(false);
            this.SetClipChildren(false);
        }
        protected override void OnElementChanged(ElementChangedEventArgs<SimpleButton> e) {
            base.OnElementChanged(e);
            // Unhooks the icon event from the previous element so that element no longer drives
            // this renderer.
            if(e.OldElement != null) {
                e.OldElement.IconPropertyChanged -= OnIconPropertyChanged;
            }
            if(e.NewElement != null) {
                // The native control is created only once per renderer; when the element is
                // swapped, the existing control and its listeners are reused.
                if(Control == null) {
                    // The font baseline is reset so it is captured from the new native control.
                    defaultTextSize = 0;
                    SetNativeControl(CreateNativeControl());
                    Control.SetOnClickListener(this);
                    Control.SetOnTouchListener(this);
                }
                // This event is separate from PropertyChanged, and its handler reloads the icon.
                Element.IconPropertyChanged += OnIconPropertyChanged;

                // The full property push is wrapped in BeginInit and EndInit, as OnThemeChanged
                // also does.
                Control.BeginInit();
                UpdateAll();
                Control.EndInit();
            }
        }
        /// <summary>
        /// Names must match the element's property names exactly, and unknown names fall through to
        /// the base renderer. Several names share one updater: Icon and IconVisible both reload the
        /// icon, and the three font properties rebuild the font together.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "Text":
                    UpdateText();
                    break;
                case "Icon":
                case "IconVisible":
                    UpdateIcon();
                    break;
                case "Content":
                    UpdateContent();
                    break;
                case "CornerMode":
                    UpdateCornerMode();
                    break;
                case "BackgroundColor":
                    UpdateBackgroundColor();
                    break;
                case "PressedBackgroundColor":
                    UpdatePressedBackgroundColor();
                    break;
                case "DisabledBackgroundColor":
                    UpdateDisabledBackgroundColor();
                    break;
                case "TextColor":
                    UpdateTextColor();
                    break;
                case "PressedTextColor":
                    UpdatePressedTextColor();
                    break;
                case "DisabledTextColor":
                    UpdateDisabledTextColor();
                    break;
                case "IconColor":
                    UpdateIconColor();
                    break;
                case "PressedIconColor":
                    UpdatePressedIconColor();
                    break;
                case "DisabledIconColor":
                    UpdateDisabledIconColor();
                    break;
                case "BorderColor":
                    UpdateBorderColor();
                    break;
                case "CornerRadius":
                    UpdateCornerRadius();
                    break;
                case "PressedBorderColor":
                    UpdatePressedBorderColor();
                    break;
                case "DisabledBorderColor":
                    UpdateDisabledBorderColor();
                    break;
                case "IconHorizontalPosition":
                    UpdateIconHorizontalPosition();
                    break;
                // BorderThickness is routed to UpdateBorderWidth.
                case "BorderThickness":
                    UpdateBorderWidth();
                    break;
                case "Padding":
                    UpdatePadding();
                    break;
                case "IconIndent":
                    UpdateIconIndent();
                    break;
                case "FontAttributes":
                case "FontFamily":
                case "FontSize":
                    UpdateFont();
                    break;
                case "ShowShadow":
                    UpdateShowShadow();
                    break;
                case "UseRippleEffect":
                    UpdateUseRippleEffect();
                    break;
                default:
                    base.OnElementPropertyChanged(sender, e);
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Editors.SimpleButton CreateNativeControl() {
            return new DevExpress.Xamarin.Android.Editors.SimpleButton(Context);
        }
        /// <summary>
        /// Unsubscribes from the element's icon event only on explicit disposal, not on a finalizer
        /// pass.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                Element.IconPropertyChanged -= OnIconPropertyChanged;
            }
            base.Dispose(disposing);
        }
        void OnIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            UpdateIcon();
        }

        #region Updating
        /// <summary>
        /// Pushes every property to the native control; called when an element is attached and on
        /// theme change.
        /// </summary>
        void UpdateAll() {
            UpdateText();
            UpdateIcon();
            UpdateContent();
            UpdateCornerMode();
            UpdateBackgroundColor();
            UpdatePressedBackgroundColor();
            UpdateDisabledBackgroundColor();
            UpdateTextColor();
            UpdatePressedTextColor();
            UpdateDisabledTextColor();
            UpdateIconColor();
            UpdatePressedIconColor();
            UpdateDisabledIconColor();
            UpdateBorderColor();
            UpdatePressedBorderColor();
            UpdateDisabledBorderColor();
            UpdateCornerRadius();
            UpdateBorderWidth();
            UpdatePadding();
            UpdateIconIndent();
            UpdateIconHorizontalPosition();
            UpdateFont();
            UpdateShowShadow();
            UpdateUseRippleEffect();
        }
        void UpdateText() {
            Control.Text = Element.Text;
            Element.NativeSizeChanged();
        }
        void UpdateIcon() {
            // The version is taken before any branch, so any load still running becomes stale even
            // when the icon is cleared.
            var version = ++iconVersion;
            if(Element.Icon == null) {
                Control.Icon = null;
                Element.NativeSizeChanged();
            }
            // The icon is loaded only when it is both set and visible; otherwise the native icon
            // is cleared and the size is refreshed.
            if(Element.IconVisible && Element.Icon != null) {
                // The icon is converted off the UI thread. The result is applied on the main
                // thread, and only if the native control still exists and its Java handle is
                // alive and no newer icon update has started, because the renderer may be
                // disposed or updated again before the conversion finishes.
                Task.Factory.StartNew(async () => {
                    var icon = await ImageConverter.ToDrawableAsync(Element.Icon);
                    Device.BeginInvokeOnMainThread(() => {
                        if(version == iconVersion && Control != null && Control.Handle != IntPtr.Zero) {
                            Control.Icon = icon;
                            Element.NativeSizeChanged();
                        }
                    });
                }).ConfigureAwait(false);
            } else {
                Control.Icon = null;
                Element.NativeSizeChanged();
            }
        }
        /// <summary>
        /// A renderer is built for the new content view and wrapped in a RendererContainer, which
        /// becomes the native ContentView. The old container is disposed only after its
        /// replacement, or null, is attached, so the native control does not hold a disposed view.
        /// Both the container and the renderer it wraps are disposed.
        /// </summary>
        void UpdateContent() {
            var content = Element.Content;
            var context = Context;
            var oldContainer = contentContainer;
            contentContainer = null;
            if(content != null) {
                var renderer = global::Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(content, context);
                var container = new RendererContainer(context, renderer);
                Control.ContentView = container;
                contentContainer = container;
            } else {
                Control.ContentView = null;
            }
            oldContainer?.Dispose();
            oldContainer?.renderer.Dispose();
            Element.NativeSizeChanged();
        }
        void UpdateCornerMode() {
            Control.CornerMode = Element.CornerMode.ToAndroid();
        }
        /// <summary>
        /// Overrides the base background update so the native control receives the theme's
        /// ActualBackgroundColor. It returns early if called while the control or the element is
        /// not yet set.
        /// </summary>
        protected override void UpdateBackgroundColor() {
            if(Control == null || Element == null) {
                return;
            }
            Control.SetBackgroundColor(Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroid());
        }
        void UpdatePressedBackgroundColor() {
            if(Control == null || Element == null) {
                return;
            }
            // Transparent and Color.Default both map to Android transparent, so an unset pressed
            // color adds no tint. The cast stores the Android color as its packed int value.
            var pressedBackgroundColor = Element.PressedBackgroundColor;
            Control.PressedBackgroundColor =  (int)(pressedBackgroundColor != Color.Transparent && pressedBackgroundColor != Color.Default ?
                pressedBackgroundColor.ToAndroid() :
                global::Android.Graphics.Color.Transparent);

        }
        void UpdateDisabledBackgroundColor() {
            Control.DisabledBackgroundColor = (int)Element.DefaultThemeStyle.ActualDisabledBackgroundColor.ToAndroid();
        }
        void UpdateTextColor() {
            Control.TextColor = (int)Element.DefaultThemeStyle.ActualTextColor.ToAndroid();
        }
        void UpdatePressedTextColor() {
            Control.PressedTextColor = (int)Element.DefaultThemeStyle.ActualPressedTextColor.ToAndroid();
        }
        void UpdateDisabledTextColor() {
            Control.DisabledTextColor = (int)Element.DefaultThemeStyle.ActualDisabledTextColor.ToAndroid();
        }
        /// <summary>
        /// Icon colors go through ToAndroidIconColorDX rather than ToAndroid, unlike the other
        /// colors here.
        /// </summary>
        void UpdateIconColor() {
            Control.IconColor = (int)Element.DefaultThemeStyle.ActualIconColor.ToAndroidIconColorDX();
        }
        /// <summary>
        /// The pressed and disabled icon colors are read straight from the element, not from
        /// DefaultThemeStyle.
        /// </summary>
        void UpdatePressedIconColor() {
            Control.PressedIconColor = (int)Element.PressedIconColor.ToAndroidIconColorDX();
        }
        void UpdateDisabledIconColor() {
            Control.DisabledIconColor = (int)Element.DisabledIconColor.ToAndroidIconColorDX();
        }
        void UpdateBorderColor() {
            Control.BorderColor = (int)Element.DefaultThemeStyle.ActualBorderColor.ToAndroid();
        }
        void UpdatePressedBorderColor() {
            Control.PressedBorderColor = (int)Element.DefaultThemeStyle.ActualPressedBorderColor.ToAndroid();
        }
        void UpdateDisabledBorderColor() {
            Control.DisabledBorderColor = (int)Element.DefaultThemeStyle.ActualDisabledBorderColor.ToAndroid();
        }
        void UpdateCornerRadius() {
            // Each corner is set separately in density-independent pixels, with the theme's double
            // values narrowed to float.
            var radius = Element.DefaultThemeStyle.ActualCornerRadius;
            Control.SetTopLeftCornerRadius(global::Android.Util.ComplexUnitType.Dip, (float)radius.TopLeft);
            Control.SetTopRightCornerRadius(global::Android.Util.ComplexUnitType.Dip, (float)radius.TopRight);
            Control.SetBottomLeftCornerRadius(global::Android.Util.ComplexUnitType.Dip, (float)radius.BottomLeft);
            Control.SetBottomRightCornerRadius(global::Android.Util.ComplexUnitType.Dip, (float)radius.BottomRight);
        }
        void UpdateBorderWidth() {
            Control.SetBorderThickness(global::Android.Util.ComplexUnitType.Dip, (float)Element.DefaultThemeStyle.ActualBorderThickness);
        }
        /// <summary>
        /// Padding, icon indent, icon position, text, icon, content and font can change the
        /// measured size, so their updaters call NativeSizeChanged; the color, radius and border
        /// updaters do not.
        /// </summary>
        void UpdatePadding() {
            var padding = Element.DefaultThemeStyle.ActualPadding;
            Control.SetPadding(global::Android.Util.ComplexUnitType.Dip, (float)padding.Left, (float)padding.Top, (float)padding.Right, (float)padding.Bottom);
            Element.NativeSizeChanged();
        }
        void UpdateIconIndent() {
            Control.SetIconIndent(global::Android.Util.ComplexUnitType.Dip, (float)Element.DefaultThemeStyle.ActualIconIndent);
            Element.NativeSizeChanged();
        }
        void UpdateIconHorizontalPosition() {
            // Only Left and Right are mapped, to Start and End; any other value leaves the native
            // position unchanged but still triggers a size refresh.
            switch(Element.IconHorizontalPosition) {
                case IconHorizontalPosition.Left:
                    Control.IconPosition = DevExpress.Xamarin.Android.Editors.SimpleButtonIconPosition.Start;
                    break;
                case IconHorizontalPosition.Right:
                    Control.IconPosition = DevExpress.Xamarin.Android.Editors.SimpleButtonIconPosition.End;
                    break;
            }
            Element.NativeSizeChanged();
        }
        void UpdateFont() {
            // If the built font equals Font.Default and no custom font was ever applied
            // (defaultTextSize still 0), nothing changes. The first custom font captures the
            // baseline and then applies its typeface with a size in Sp. A later return to Default
            // restores the captured typeface and size.
            var font = FontBuilder.CreateFont(Element.FontAttributes, Element.DefaultThemeStyle.ActualFontFamily, Element.DefaultThemeStyle.ActualFontSize);
            if(font == Font.Default && defaultTextSize == 0) {
                return;
            }
            // The native typeface and size are captured once, before the first custom font
            // overwrites them, so a later return to Font.Default can restore them.
            // defaultTextSize is reset to 0 only when a new native control is created, so a
            // reused control keeps its original baseline.
            if(defaultTextSize == 0) {
                defaultTypeface = Control.Typeface;
                defaultTextSize = Control.TextSize;
            }
            if(font == Font.Default) {
                Control.Typeface = defaultTypeface;
                // The captured baseline is restored in Px units, while custom fonts are sized in
                // Sp through ToScaledPixel.
                Control.SetTextSize(global::Android.Util.ComplexUnitType.Px, defaultTextSize);
            } else {
                Control.Typeface = font.ToTypeface();
                Control.SetTextSize(global::Android.Util.ComplexUnitType.Sp, font.ToScaledPixel());
            }
            Element.NativeSizeChanged();
        }
        void UpdateShowShadow() {
            Control.ShowShadow = Element.DefaultThemeStyle.ActualShowShadow;
        }
        void UpdateUseRippleEffect() {
            Control.UseRippleEffect = Element.UseRippleEffect;
        }
        /// <summary>
        /// Skips the refresh when there is no native control or its Java peer handle is already
        /// released. Otherwise it re-pushes every property so that the new theme's Actual values
        /// take effect.
        /// </summary>
        void IThemeChangingHandler.OnThemeChanged() {
            if(Control == null || Control.Handle == IntPtr.Zero) {
                return;
            }
            Control.BeginInit();
            UpdateAll();
            Control.EndInit();
        }
        #endregion
    }
}
