/*
 * Connects an editor element to a native Android edit control. When an element is attached, the
 * renderer creates the control once, registers itself as the control's focus, gesture and
 * edit-action listener, and copies every element property into the control between SuspendRender
 * and ResumeRender. After that, each element property change goes to its own Update method. Most
 * of these methods read the resolved value from Element.DefaultThemeStyle and call
 * Element.NativeSizeChanged when the measured size may change. Icon images load asynchronously and
 * are assigned on the main thread. A theme change reruns the full update, and Dispose unhooks the
 * events and listeners.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Com.Devexpress.Editors.Internal.Theme;
using Com.Devexpress.Editors.Layout;
using DevExpress.Xamarin.Android.Core.Internal;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using Color = Xamarin.Forms.Color;

namespace DevExpress.XamarinForms.Editors.Android {
    abstract partial class EditRendererBase<TEditElement, TEditControl, TController> : ViewRenderer<TEditElement, TEditControl>
        , global::Android.Views.View.IOnFocusChangeListener, IEditorGestureListener, IThemeChangingHandler, IOnEditActionListener
        where TEditElement : EditBase, TController
        where TEditControl : DevExpress.Xamarin.Android.Editors.EditBase
        where TController : IEditController {
        /// <summary>
        /// Four listener objects are created once in the constructor and reused for the renderer's
        /// whole life. Each Update*IconClickListener method attaches one to the control, or passes
        /// null to remove it, depending on whether the controller currently has a handler.
        /// </summary>
        IconClickedListener startIconClickedListener;
        IconClickedListener endIconClickedListener;
        IconClickedListener errorIconClickedListener;
        IconClickedListener clearIconClickedListener;
        /// <summary>
        /// Created together with the native control, holding only weak references to the element
        /// and the control's context so it does not keep them alive. It may still be null when
        /// Dispose runs, which is why Dispose uses a null-conditional call on it.
        /// </summary>
        BoxModeChangedListener boxModeChangedListener;
        SoftInput startingInputMode;
        /// <summary>
        /// A value of zero means the control's own text size and typeface have not been captured
        /// yet. UpdateTextFont captures them the first time it applies a non-default font and
        /// restores them if the font later returns to Font.Default. OnElementChanged resets this to
        /// zero when it creates a new control.
        /// </summary>
        float defaultFontTextSize;
        Typeface defaultTextTypeface;
        /// <summary>
        /// Captured native label font, using the same zero-means-not-captured rule. It is filled by
        /// UpdateLabelFont.
        /// </summary>
        float defaultLabelFontTextSize;
        Typeface defaultLabelTypeface;
        /// <summary>
        /// Captured native bottom-text font, using the same zero-means-not-captured rule. It is
        /// filled by UpdateBottomFont.
        /// </summary>
        float defaultBottomFontTextSize;
        Typeface defaultBottomTextTypeface;
        /// <summary>
        /// UpdateReturnType uses this when the element's ReturnType is Default. It is Done unless a
        /// subclass overrides it.
        /// </summary>
        protected virtual ImeAction DefaultImeOptions { get; } = ImeAction.Done;

        /// <summary>
        /// Registering with ThemeManager makes OnThemeChanged rerun UpdateAll. The listener lambdas
        /// read Controller only when an icon is actually clicked, and by then an element is
        /// attached.
        /// </summary>
        public EditRendererBase(Context context) : base(context) {
            ThemeManager.AddThemeChangedHandler(this);
            this.startIconClickedListener = new IconClickedListener(() => {
                this.Controller.SendStartIconClicked();
            });
            this.endIconClickedListener = new IconClickedListener(() => {
                this.Controller.SendEndIconClicked();
            });
            this.errorIconClickedListener = new IconClickedListener(() => {
                this.Controller.SendErrorIconClicked();
            });
            // This callback returns the result of SendClearIconClicked. The other three callbacks
            // return nothing.
            this.clearIconClickedListener = new IconClickedListener(() => {
                return this.Controller.SendClearIconClicked();
            });
        }

        /// <summary>
        /// The same object as Element, seen through the controller interface. The constraint
        /// TEditElement : TController makes this cast valid for any attached element.
        /// </summary>
        protected TController Controller => (TController)Element;
        protected virtual bool RequiresInputModeChange { get; }

        /// <summary>
        /// Unhooks icon-property events from the outgoing element. For an incoming element, it
        /// makes sure a native control exists, pushes every property into it, and then hooks icon
        /// events on the new element.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<TEditElement> e) {
            base.OnElementChanged(e);
            if(e.OldElement != null) {
                ((TController)e.OldElement).IconPropertyChanged -= OnIconPropertyChanged;
            }
            if(e.NewElement != null) {
                // The native control and its listeners are set up only the first time. A later
                // element swap reuses the existing control and only reruns UpdateAll.
                if(Control == null) {
                    var editControl = CreateNativeControl();
                    SetNativeControl(editControl);
                    Control.OnEditActionListener = this;
                    Control.OnFocusChangeListener = this;
                    Control.EditorGestureListener = this;
                    // Clearing the captured defaults makes the three font methods capture size and
                    // typeface again from this new control, instead of restoring values taken from
                    // another control.
                    defaultFontTextSize = 0;
                    defaultBottomFontTextSize = 0;
                    defaultLabelFontTextSize = 0;
                    Controller.IconClickedHandlerChanged += IconClickedHandlerChanged;
                    boxModeChangedListener = new BoxModeChangedListener(new WeakReference<EditBase>(Element), new WeakReference<Context>(editControl.Context));
                    editControl.SetOnBoxMarginChangedListener(boxModeChangedListener);
                }
                // UpdateAll sets dozens of control properties. It runs between SuspendRender and
                // ResumeRender, the same pairing used by the theme-change handler and
                // UpdateBoxMode.
                Control.SuspendRender();
                UpdateAll();
                Control.ResumeRender();
                // This subscription is removed in two places: from the old element on the next
                // element change, and in Dispose.
                Controller.IconPropertyChanged += OnIconPropertyChanged;
                SetDisplayTextFromNative();
            }
        }
        
        /// <summary>
        /// Runs when click handlers for an icon are added to or removed from the element. It
        /// re-evaluates only the listener for that icon type, so the control holds a click listener
        /// only while a handler exists.
        /// </summary>
        protected virtual void IconClickedHandlerChanged(object sender, IconClickedEventArgs e) {
            switch(e.IconType) {
                case IconType.Start:
                    UpdateStartIconClickListener();
                    break;
                case IconType.End:
                    UpdateEndIconClickListener();
                    break;
                case IconType.Clear:
                    UpdateClearIconClickListener();
                    break;
                case IconType.Error:
                    UpdateErrorIconClickListener();
                    break;
            }
        }
        /// <summary>
        /// Routes each known property name to the narrowest Update method. Only the layout
        /// properties and unknown names also reach the base renderer. BackgroundColor is therefore
        /// handled only as the box background.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case nameof(Element.VerticalOptions):
                case nameof(Element.HorizontalOptions):
                case nameof(Element.WidthRequest):
                case nameof(Element.HeightRequest):
                    // Native LayoutParams are recomputed first, and then the base renderer also
                    // gets to handle the layout change.
                    UpdateLayoutParams();
                    base.OnElementPropertyChanged(this, e);
                    break;
                case nameof(Element.AllowAnimation):
                    UpdateAllowAnimation();
                    break;
                case nameof(Element.HasError):
                    UpdateHasError();
                    break;
                case nameof(Element.IsLabelFloating):
                    UpdateIsLabelFloating();
                    break;
                case nameof(Element.IsStartIconVisible):
                    UpdateStartIconVisibility();
                    break;
                case nameof(Element.IsEndIconVisible):
                    UpdateEndIconVisibility();
                    break;
                case nameof(Element.IsErrorIconVisible):
                    UpdateErrorIconVisibility();
                    break;
                case nameof(Element.ClearIconVisibility):
                    UpdateClearIconVisibility();
                    break;
                case nameof(Element.ReturnType):
                    UpdateReturnType();
                    break;
                case nameof(Element.StartIconCommand):
                    UpdateStartIconClickListener();
                    break;
                case nameof(Element.EndIconCommand):
                    UpdateEndIconClickListener();
                    break;
                case nameof(Element.ClearIconCommand):
                    UpdateClearIconClickListener();
                    break;
                case nameof(Element.ErrorIconCommand):
                    UpdateErrorIconClickListener();
                    break;
                case nameof(Element.LabelText):
                    UpdateLabelText();
                    break;
                case nameof(Element.PlaceholderText):
                    UpdatePlaceholderText();
                    break;
                case nameof(Element.HelpText):
                    UpdateHelpText();
                    break;
                case nameof(Element.ErrorText):
                    UpdateErrorText();
                    break;
                case nameof(Element.StartIcon):
                    UpdateStartIcon();
                    break;
                case nameof(Element.EndIcon):
                    UpdateEndIcon();
                    break;
                case nameof(Element.ErrorIcon):
                    UpdateErrorIcon();
                    break;
                case nameof(Element.ClearIcon):
                    UpdateClearIcon();
                    break;
                case nameof(Element.BoxHeight):
                    UpdateBoxHeight();
                    break;
                case nameof(Element.BoxMinHeight):
                    UpdateMinBoxHeight();
                    break;
                case nameof(Element.BoxMinWidth):
                    UpdateMinBoxWidth();
                    break;
                case nameof(Element.BoxPadding):
                    UpdateBoxPadding();
                    break;
                case nameof(Element.IconIndent):
                    UpdateIconIndent();
                    break;
                case nameof(Element.IconSpacing):
                    UpdateIconSpacing();
                    break;
                case nameof(Element.BottomTextTopIndent):
                    UpdateBottomTextTopIndent();
                    break;
                case nameof(Element.IconVerticalAlignment):
                    UpdateIconVerticalAlignment();
                    break;
                case nameof(Element.TextHorizontalAlignment):
                    UpdateHorizontalTextAlignment();
                    break;
                case nameof(Element.ReserveBottomTextLine):
                    UpdateReserveBottomTextLine();
                    break;
                case nameof(Element.BoxMode):
                    UpdateBoxMode();
                    break;
                case nameof(Element.CornerMode):
                    UpdateCornerMode();
                    break;
                case nameof(Element.TextFontSize):
                    UpdateTextFont();
                    break;
                case nameof(Element.LabelFontSize):
                    UpdateLabelFont();
                    break;
                // Attributes and family are shared by the input text font and the label font, so
                // both are rebuilt. TextFontSize and LabelFontSize each rebuild only their own
                // font.
                case nameof(Element.TextFontAttributes):
                case nameof(Element.TextFontFamily):
                    UpdateTextFont();
                    UpdateLabelFont();
                    break;
                case nameof(Element.BottomTextFontAttributes):
                case nameof(Element.BottomTextFontSize):
                case nameof(Element.BottomTextFontFamily):
                    UpdateBottomFont();
                    break;
                case nameof(Element.CornerRadius):
                    UpdateCornerRadius();
                    break;
                case nameof(Element.BackgroundColor):
                    UpdateBoxBackgroundColor();
                    break;
                case nameof(Element.TextColor):
                    UpdateTextColor();
                    break;
                case nameof(Element.LabelColor):
                    UpdateLabelColor();
                    break;
                case nameof(Element.PlaceholderColor):
                    UpdatePlaceholderColor();
                    break;
                case nameof(Element.HelpTextColor):
                    UpdateHelpTextColor();
                    break;
                case nameof(Element.BorderColor):
                    UpdateBorderColor();
                    break;
                // ErrorColor also serves as the fallback for the error icon color, so the error
                // icon is recolored as well.
                case nameof(Element.ErrorColor):
                    UpdateErrorColor();
                    UpdateErrorIconColor();
                    break;
                // IconColor is the common fallback for all four icon colors. It takes effect only
                // for icons whose own color is Default.
                case nameof(Element.IconColor):
                    UpdateIconsColors();
                    break;
                case nameof(Element.DisabledIconColor):
                    UpdateDisabledIconsColor();
                    break;
                case nameof(Element.ErrorIconColor):
                    UpdateErrorIconColor();
                    break;
                case nameof(Element.ClearIconColor):
                    UpdateClearIconColor();
                    break;
                case nameof(Element.StartIconColor):
                    UpdateStartIconColor();
                    break;
                case nameof(Element.EndIconColor):
                    UpdateEndIconColor();
                    break;
                case nameof(Element.FocusedLabelColor):
                    UpdateFocusedLabelColor();
                    break;
                case nameof(Element.FocusedBorderColor):
                    UpdateFocusedBorderColor();
                    break;
                case nameof(Element.DisabledBackgroundColor):
                    UpdateDisabledBoxBackgroundColor();
                    break;
                case nameof(Element.DisabledTextColor):
                    UpdateDisabledTextColor();
                    break;
                case nameof(Element.DisabledLabelColor):
                    UpdateDisabledLabelColor();
                    break;
                case nameof(Element.DisabledHelpTextColor):
                    UpdateDisabledHelpTextColor();
                    break;
                case nameof(Element.DisabledBorderColor):
                    UpdateDisabledBorderColor();
                    break;
                case nameof(Element.BorderThickness):
                    UpdateBorderThickness();
                    break;
                case nameof(Element.FocusedBorderThickness):
                    UpdateFocusedBorderThickness();
                    break;
                case nameof(Element.DisabledBorderThickness):
                    UpdateDisabledBorderThickness();
                    break;
                // Unhandled names, such as properties declared by subclasses' elements, fall
                // through to the base renderer.
                default:
                    base.OnElementPropertyChanged(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Raised by the element when an icon's image source content changes. It reloads the
        /// drawable for that single icon type.
        /// </summary>
        protected virtual void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            switch(e.IconType) {
                case IconType.Start:
                    UpdateStartIcon();
                    break;
                case IconType.End:
                    UpdateEndIcon();
                    break;
                case IconType.Clear:
                    UpdateClearIcon();
                    break;
                case IconType.Error:
                    UpdateErrorIcon();
                    break;
            }
        }

        /// <summary>
        /// Gravity comes from the theme style's resolved alignment combined with CenterVertical.
        /// The truncation side comes from the element's own TextHorizontalAlignment. End-aligned
        /// text is ellipsized at its start so its end stays visible, while Start and Center
        /// truncate at the end.
        /// </summary>
        protected virtual void UpdateHorizontalTextAlignment() {
            Control.TextGravity = AlignmentHelper.ToDroidTextGravity(Element.DefaultThemeStyle.ActualTextHorizontalAlignment, GravityFlags.CenterVertical);
            switch(Element.TextHorizontalAlignment) {
                case global::Xamarin.Forms.TextAlignment.Center:
                    Control.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
                    break;
                case global::Xamarin.Forms.TextAlignment.End:
                    Control.Ellipsize = global::Android.Text.TextUtils.TruncateAt.Start;
                    break;
                case global::Xamarin.Forms.TextAlignment.Start:
                    Control.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
                    break;
            }
        }

        protected virtual void UpdateIconsColors() {
            UpdateErrorIconColor();
            UpdateClearIconColor();
            UpdateStartIconColor();
            UpdateEndIconColor();
        }

        /// <summary>
        /// The specific color passed is Color.Default, so GetNativeColor always picks
        /// ActualDisabledIconColor. All four icons therefore share one disabled color.
        /// </summary>
        protected virtual void UpdateDisabledIconsColor() {
            Control.DisabledErrorIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, Color.Default);
            Control.DisabledClearIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, Color.Default);
            Control.DisabledStartIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, Color.Default);
            Control.DisabledEndIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, Color.Default);
        }

        /// <summary>
        /// The specific color wins unless it is Default. For example, common red with specific
        /// Default gives red, and common red with specific blue gives blue. The chosen color then
        /// goes through the icon color conversion.
        /// </summary>
        protected static global::Android.Graphics.Color GetNativeColor(Color commonColor, Color specificColor) {
            var color = specificColor.IsDefault ? commonColor : specificColor;
            return color.ToAndroidIconColorDX();
        }

        /// <summary>
        /// Three-level fallback: the element's ErrorIconColor, then the theme's ActualErrorColor,
        /// and if that is also Default, the theme's ActualIconColor.
        /// </summary>
        void UpdateErrorIconColor() {
            var common = Element.DefaultThemeStyle.ActualErrorColor;
            Control.ErrorIconColor = (int)GetNativeColor(common.IsDefault ? Element.DefaultThemeStyle.ActualIconColor : common, Element.ErrorIconColor);
        }

        /// <summary>
        /// Clear, start and end icons fall back directly from their own color to the theme's common
        /// ActualIconColor.
        /// </summary>
        void UpdateClearIconColor() => Control.ClearIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, Element.ClearIconColor);
        void UpdateStartIconColor() => Control.StartIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, Element.StartIconColor);
        void UpdateEndIconColor() => Control.EndIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, Element.EndIconColor);
        
        /// <summary>
        /// If the drawable task has already finished, the drawable is assigned immediately, and a
        /// faulted task leaves the current drawable in place. Otherwise the load is awaited on a
        /// background task and the assignment is sent back to the main thread.
        /// </summary>
        protected void UpdateIconCore(ImageSource icon, Action<Drawable> assignDrawableAction) {
            if(Control == null) return;
            Task<Drawable> iconDrawableTask = icon.ToDrawableAsync();
            if(iconDrawableTask.IsCompleted) {
                if(!iconDrawableTask.IsFaulted)
                    assignDrawableAction(iconDrawableTask.Result);
            } else
                Task.Factory.StartNew(async () => {
                    // Android views must be changed on the UI thread. Before assigning, the
                    // callback checks that the control still exists and still has a Java handle,
                    // because the renderer may have been disposed while the image was loading.
                    var image = await iconDrawableTask;
                    Device.BeginInvokeOnMainThread(() => {
                        if(Control != null && Control.Handle != IntPtr.Zero)
                            assignDrawableAction(image);
                    });
                }).ConfigureAwait(false);
        }

        /// <summary>
        /// Two-image form of UpdateIconCore. It assigns synchronously only when both tasks have
        /// finished and neither faulted. Otherwise it waits for both tasks and then assigns both
        /// results together on the main thread.
        /// </summary>
        protected void UpdateIconCore(ImageSource icon1, ImageSource icon2, Action<Drawable, Drawable> assignDrawableAction) {
            if(Control == null) return;
            Task<Drawable> icon1DrawableTask = icon1.ToDrawableAsync();
            Task<Drawable> icon2DrawableTask = icon2.ToDrawableAsync();
            if(icon1DrawableTask.IsCompleted && icon2DrawableTask.IsCompleted) {
                if(!icon1DrawableTask.IsFaulted && !icon2DrawableTask.IsFaulted)
                    assignDrawableAction(icon1DrawableTask.Result, icon2DrawableTask.Result);
            } else
                Task.Factory.ContinueWhenAll(new Task<Drawable>[] { icon1DrawableTask, icon2DrawableTask }, tasks => {
                    Device.BeginInvokeOnMainThread(() => {
                        if(Control != null && Control.Handle != IntPtr.Zero)
                            assignDrawableAction(tasks[0].Result, tasks[1].Result);
                    });
                }).ConfigureAwait(false);
        }

        /// <summary>
        /// These values are returned to the native control through IEditorGestureListener.
        /// Subclasses can override them to intercept gestures before the element raises its events.
        /// </summary>
        protected virtual bool OnTap() => Element.RaiseTap();
        protected virtual bool OnDoubleTap() => Element.RaiseDoubleTap();
        protected virtual bool OnLongPress() => Element.RaiseLongPress();

        /// <summary>
        /// The height is given in density-independent pixels. NativeSizeChanged tells the element
        /// to remeasure; this file calls it after changes that can alter the measured size, and the
        /// pure color setters skip it.
        /// </summary>
        void UpdateBoxHeight() {
            Control.SetBoxHeight((float)Element.BoxHeight, ComplexUnitType.Dip);
            Element.NativeSizeChanged();
        }

        void UpdateIsLabelFloating() => Control.LabelFloating = Element.IsLabelFloating;

        /// <summary>
        /// Lazy capture and restore rule. When the built font is Font.Default and nothing has been
        /// captured yet, the control is left as it is. The first non-default font stores the
        /// control's current typeface and pixel size, and then applies the new font in sp. A later
        /// return to Font.Default restores the stored values in px. For example, a captured size of
        /// 42 is set back as 42 px, not as 42 sp.
        /// </summary>
        void UpdateLabelFont() {
            var finalFont = FontBuilder.CreateFont(Element.TextFontAttributes, Element.TextFontFamily, Element.DefaultThemeStyle.ActualLabelFontSize);
            if(finalFont == Font.Default && defaultLabelFontTextSize == 0) return;
            if(defaultLabelFontTextSize == 0) {
                defaultLabelTypeface = Control.LabelTypeface;
                defaultLabelFontTextSize = Control.LabelTextSize;
            }
            if(finalFont == Font.Default) {
                Control.LabelTypeface = defaultLabelTypeface;
                Control.SetLabelTextSize(ComplexUnitType.Px, defaultLabelFontTextSize);
            } else {
                Control.LabelTypeface = finalFont.ToTypeface();
                Control.SetLabelTextSize(ComplexUnitType.Sp, finalFont.ToScaledPixel());
            }
        }

        /// <summary>
        /// Bottom text has its own attributes, family and size, but follows the same capture and
        /// restore rule as the label font. It also requests a remeasure.
        /// </summary>
        void UpdateBottomFont() {
            var finalFont = FontBuilder.CreateFont(Element.BottomTextFontAttributes, Element.BottomTextFontFamily, Element.DefaultThemeStyle.ActualBottomTextFontSize);
            if(finalFont == Font.Default && defaultBottomFontTextSize == 0) return;
            if(defaultBottomFontTextSize == 0) {
                defaultBottomTextTypeface = Control.BottomTextTypeface;
                defaultBottomFontTextSize = Control.BottomTextSize;
            }
            if(finalFont == Font.Default) {
                Control.BottomTextTypeface = defaultBottomTextTypeface;
                Control.SetBottomTextSize(ComplexUnitType.Px, defaultBottomFontTextSize);
            } else {
                Control.BottomTextTypeface = finalFont.ToTypeface();
                Control.SetBottomTextSize(ComplexUnitType.Sp, finalFont.ToScaledPixel());
            }
            Element.NativeSizeChanged();
        }

        /// <summary>
        /// Uses the same attributes and family as the label font, but takes its size from
        /// ActualTextFontSize. It requests a remeasure because the height of the input line can
        /// change.
        /// </summary>
        void UpdateTextFont() {
            var finalFont = FontBuilder.CreateFont(Element.TextFontAttributes, Element.TextFontFamily, Element.DefaultThemeStyle.ActualTextFontSize);
            // The lazy capture and restore rule is the same as in UpdateLabelFont.
            if(finalFont == Font.Default && defaultFontTextSize == 0) return;
            if(defaultFontTextSize == 0) {
                defaultTextTypeface = Control.TextTypeface;
                defaultFontTextSize = Control.TextSize;
            }
            if(finalFont == Font.Default) {
                Control.TextTypeface = defaultTextTypeface;
                Control.SetTextSize(ComplexUnitType.Px, defaultFontTextSize);
            } else {
                Control.TextTypeface = finalFont.ToTypeface();
                Control.SetTextSize(ComplexUnitType.Sp, finalFont.ToScaledPixel());
            }
            Element.NativeSizeChanged();
        }

        /// <summary>
        /// Icon visibility changes the space the icons take up, so each visibility setter requests
        /// a remeasure.
        /// </summary>
        void UpdateEndIconVisibility() {
            Control.EndIconVisible = Element.IsEndIconVisible;
            Element.NativeSizeChanged();
        }
        void UpdateStartIconVisibility() {
            Control.StartIconVisible = Element.IsStartIconVisible;
            Element.NativeSizeChanged();
        }
        void UpdateErrorIconVisibility() {
            Control.ErrorIconVisible = Element.IsErrorIconVisible;
            Element.NativeSizeChanged();
        }
        void UpdateReserveBottomTextLine() {
            Control.ReserveBottomTextLine = Element.ReserveBottomTextLine;
            Element.NativeSizeChanged();
        }

        /// <summary>
        /// Each axis gets MatchParent when its resolved alignment is Fill or the explicit size
        /// request is positive, and WrapContent otherwise. For example, HorizontalOptions Start
        /// with WidthRequest 200 gives a width of MatchParent, while Start with WidthRequest -1
        /// gives WrapContent.
        /// </summary>
        void UpdateLayoutParams() {
            bool matchParent = Element.DefaultThemeStyle.ActualHorizontalOptions.Alignment == LayoutAlignment.Fill || Element.WidthRequest > 0;
            int width = matchParent ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
            matchParent = Element.DefaultThemeStyle.ActualVerticalOptions.Alignment == LayoutAlignment.Fill || Element.HeightRequest > 0;
            int height = matchParent ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
            // An existing LayoutParameters object is modified in place. A new one is created only
            // if the control has none yet.
            if(Control.LayoutParameters == null)
                Control.LayoutParameters = new ViewGroup.LayoutParams(width, height);
            else {
                Control.LayoutParameters.Width = width;
                Control.LayoutParameters.Height = height;
            }
            Element.NativeSizeChanged();
        }

        void UpdateAllowAnimation() {
            Control.AllowAnimations = Element.AllowAnimation;
        }
        void UpdateLabelText() => Control.LabelText = Element.LabelText;

        /// <summary>
        /// Placeholder, help and error texts can change the box or bottom-line height, so each
        /// setter requests a remeasure.
        /// </summary>
        void UpdatePlaceholderText() {
            Control.Placeholder = Element.PlaceholderText;
            Element.NativeSizeChanged();
        }
        void UpdateHelpText() {
            Control.HelpText = Element.HelpText;
            Element.NativeSizeChanged();
        }
        void UpdateErrorText() {
            Control.ErrorText = Element.ErrorText;
            Element.NativeSizeChanged();
        }

        /// <summary>
        /// Uses the theme style's resolved value, which is converted to the native visibility enum.
        /// </summary>
        void UpdateClearIconVisibility() {
            Control.ClearIconVisibility = Element.DefaultThemeStyle.ActualClearIconVisibility.ToAndroid();
            Element.NativeSizeChanged();
        }

        void UpdateHasError() {
            Control.HasError = Element.HasError;
            Element.NativeSizeChanged();
        }

        void UpdateMinBoxHeight() {
            Control.SetMinBoxHeight((float)Element.DefaultThemeStyle.ActualBoxMinHeight, ComplexUnitType.Dip);
            Element.NativeSizeChanged();
        }

        void UpdateMinBoxWidth() {
            Control.SetMinBoxWidth((float)Element.BoxMinWidth, ComplexUnitType.Dip);
            Element.NativeSizeChanged();
        }

        /// <summary>
        /// Only Outlined and Filled are mapped, and any other value throws
        /// InvalidEnumArgumentException. After switching the border mode, padding, background,
        /// disabled background and disabled border thickness are pushed again, all inside one
        /// suspended render.
        /// </summary>
        void UpdateBoxMode() {
            Control.SuspendRender();
            switch(Element.BoxMode) {
                case BoxMode.Outlined:
                    Control.BorderMode = DevExpress.Xamarin.Android.Editors.BorderMode.Outlined;
                    break;
                case BoxMode.Filled:
                    Control.BorderMode = DevExpress.Xamarin.Android.Editors.BorderMode.Filled;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
            UpdateBoxPadding();
            UpdateBoxBackgroundColor();
            UpdateDisabledBoxBackgroundColor();
            UpdateDisabledBorderThickness();
            Control.ResumeRender();
            Element.NativeSizeChanged();
        }

        void UpdateCornerMode() => Control.CornerMode = Element.CornerMode.ToAndroid();

        /// <summary>
        /// Each corner is set separately from the resolved CornerRadius, in dips.
        /// </summary>
        void UpdateCornerRadius() {
            var radius = Element.DefaultThemeStyle.ActualCornerRadius;
            Control.SetTopLeftCornerRadius((float)radius.TopLeft, ComplexUnitType.Dip);
            Control.SetTopRightCornerRadius((float)radius.TopRight, ComplexUnitType.Dip);
            Control.SetBottomLeftCornerRadius((float)radius.BottomLeft, ComplexUnitType.Dip);
            Control.SetBottomRightCornerRadius((float)radius.BottomRight, ComplexUnitType.Dip);
        }

        /// <summary>
        /// These colors come from the theme style's resolved values and do not affect size.
        /// </summary>
        void UpdateBoxBackgroundColor() => Control.BoxBackgroundColor = Element.DefaultThemeStyle.ActualBackgroundColor.ToAndroid();
        void UpdateTextColor() => Control.TextColor = Element.DefaultThemeStyle.ActualTextColor.ToAndroid();
        void UpdateLabelColor() => Control.LabelColor = Element.DefaultThemeStyle.ActualLabelColor.ToAndroid();
        void UpdatePlaceholderColor() => Control.PlaceholderColor = Element.DefaultThemeStyle.ActualPlaceholderColor.ToAndroid();
        void UpdateHelpTextColor() => Control.HelpTextColor = Element.DefaultThemeStyle.ActualHelpTextColor.ToAndroid();
        void UpdateErrorColor() => Control.ErrorColor = Element.DefaultThemeStyle.ActualErrorColor.ToAndroid();
        void UpdateBorderColor() => Control.BorderColor = Element.DefaultThemeStyle.ActualBorderColor.ToAndroid();

        void UpdateFocusedLabelColor() => Control.FocusedLabelColor = Element.DefaultThemeStyle.ActualFocusedLabelColor.ToAndroid();
        void UpdateFocusedBorderColor() => Control.FocusedBorderColor = Element.DefaultThemeStyle.ActualFocusedBorderColor.ToAndroid();
        void UpdateDisabledBoxBackgroundColor() => Control.DisabledBoxBackgroundColor = Element.DefaultThemeStyle.ActualDisabledBackgroundColor.ToAndroid();
        void UpdateDisabledTextColor() => Control.DisabledTextColor = Element.DefaultThemeStyle.ActualDisabledTextColor.ToAndroid();
        void UpdateDisabledLabelColor() => Control.DisabledLabelColor = Element.DefaultThemeStyle.ActualDisabledLabelColor.ToAndroid();
        void UpdateDisabledHelpTextColor() => Control.DisabledHelpTextColor = Element.DefaultThemeStyle.ActualDisabledHelpTextColor.ToAndroid();
        void UpdateDisabledBorderColor() => Control.DisabledBorderColor = Element.DefaultThemeStyle.ActualDisabledBorderColor.ToAndroid();

        /// <summary>
        /// Border thickness for the normal, focused and disabled states, in dips.
        /// </summary>
        void UpdateBorderThickness() => Control.SetBorderThickness((float)Element.DefaultThemeStyle.ActualBorderThickness, ComplexUnitType.Dip);
        void UpdateFocusedBorderThickness() => Control.SetFocusedBorderThickness((float)Element.DefaultThemeStyle.ActualFocusedBorderThickness, ComplexUnitType.Dip);
        void UpdateDisabledBorderThickness() => Control.SetDisabledBorderThickness((float)Element.DefaultThemeStyle.ActualDisabledBorderThickness, ComplexUnitType.Dip);

        /// <summary>
        /// The drawable is assigned first, and then the element's visibility is applied. This
        /// undoes the temporary hiding done in UpdateAll for icons that have a source.
        /// </summary>
        void UpdateErrorIcon() {
            UpdateIconCore(Element.ErrorIcon, d => {
                Control.ErrorIcon = d;
                UpdateErrorIconVisibility();
            });
        }

        void UpdateClearIcon() {
            UpdateIconCore(Element.ClearIcon, d => {
                Control.ClearIcon = d;
                UpdateClearIconVisibility();
            });
        }

        void UpdateStartIcon() {
            UpdateIconCore(Element.StartIcon, d => {
                Control.StartIcon = d;
                UpdateStartIconVisibility();
            });
        }

        void UpdateEndIcon() {
            UpdateIconCore(Element.EndIcon, d => {
                Control.EndIcon = d;
                UpdateEndIconVisibility();
            });
        }
        /// <summary>
        /// If any side of the resolved padding is NaN, the control's own default padding is
        /// restored. For example, (8, NaN, 8, 4) resets all four sides. Otherwise all four sides
        /// are set in dips.
        /// </summary>
        void UpdateBoxPadding() {
            var padding = Element.DefaultThemeStyle.ActualBoxPadding;
            if(double.IsNaN(padding.Left) || double.IsNaN(padding.Top) || double.IsNaN(padding.Right) || double.IsNaN(padding.Bottom))
                Control.ResetBoxPadding();
            else
                Control.SetBoxPadding((float)padding.Left, (float)padding.Top, (float)padding.Right, (float)padding.Bottom, ComplexUnitType.Dip);
            Element.NativeSizeChanged();
        }
        void UpdateBottomTextTopIndent() {
            Control.SetBottomTextTopIndent((float)Element.DefaultThemeStyle.ActualBottomTextTopIndent, ComplexUnitType.Dip);
            Element.NativeSizeChanged();
        }
                
        /// <summary>
        /// Vertical alignment is applied to the start and end icons only. Error and clear icons
        /// keep their own placement.
        /// </summary>
        void UpdateIconVerticalAlignment() {
            Control.StartIconVerticalGravity = AlignmentHelper.ToGravity(Element.IconVerticalAlignment);
            Control.EndIconVerticalGravity = AlignmentHelper.ToGravity(Element.IconVerticalAlignment);
        }

        void UpdateIconIndent() {
            Control.SetIconIndent((float)Element.DefaultThemeStyle.ActualIconIndent, ComplexUnitType.Dip);
            Element.NativeSizeChanged();
        }

        void UpdateIconSpacing() {
            Control.SetIconSpacing((float)Element.DefaultThemeStyle.ActualIconSpacing, ComplexUnitType.Dip);
            Element.NativeSizeChanged();
        }

        /// <summary>
        /// Default maps to DefaultImeOptions, which is Done unless a subclass overrides it. Every
        /// other value uses the Forms-to-Android IME mapping.
        /// </summary>
        protected void UpdateReturnType() {
            var returnType = Element.ReturnType;
            if(returnType == ReturnType.Default)               
                Control.ImeActionOptions = DefaultImeOptions;

            else
                Control.ImeActionOptions = returnType.ToAndroidImeAction();
        }

        /// <summary>
        /// The same listener instance is attached while a handler exists, and null is passed when
        /// none does.
        /// </summary>
        void UpdateStartIconClickListener() {
            var listener = Controller.HasStartIconClickedHandler ? startIconClickedListener : null;
            Control.SetStartIconClickedListener(listener);
        }
        void UpdateEndIconClickListener() {
            var listener = Controller.HasEndIconClickedHandler ? endIconClickedListener : null;
            Control.SetEndIconClickedListener(listener);
        }
        void UpdateErrorIconClickListener() {
            var listener = Controller.HasErrorIconClickedHandler ? errorIconClickedListener : null;
            Control.SetErrorIconClickedListener(listener);
        }

        void UpdateClearIconClickListener() {
            var listener = Controller.HasClearIconClickedHandler ? clearIconClickedListener : null;
            Control.SetClearIconClickedListener(listener);
        }

        /// <summary>
        /// Copies every element property to the control, beginning with layout. Icons that have a
        /// source are hidden before their drawables start loading, and the click listeners are
        /// attached last. The theme handler also calls this, so every value here is read again
        /// after a theme change.
        /// </summary>
        protected virtual void UpdateAll() {
            UpdateLayoutParams();            
            UpdateBoxBackgroundColor();
            UpdateAllowAnimation();
            UpdateHasError();
            UpdateIsLabelFloating();
            UpdateReturnType();
            // An icon with a source stays hidden until its drawable arrives, and the assign
            // callback in UpdateStartIcon and the others then restores the element's visibility.
            // An icon with no source gets its visibility right away.
            if(Element.StartIcon != null)
                Control.StartIconVisible = false;
            else
                UpdateStartIconVisibility();
            if(Element.EndIcon != null)
                Control.EndIconVisible = false;
            else
                UpdateEndIconVisibility();
            if(Element.ErrorIcon != null)
                Control.ErrorIconVisible = false;
            else
                UpdateErrorIconVisibility();
            // The clear icon uses the native Never value for the same temporary hiding.
            if(Element.ClearIcon != null)
                Control.ClearIconVisibility = DevExpress.Xamarin.Android.Editors.IconVisibility.Never;
            else
                UpdateClearIconVisibility();
            UpdateStartIcon();
            UpdateEndIcon();
            UpdateErrorIcon();
            UpdateClearIcon();
            UpdateLabelText();
            UpdatePlaceholderText();
            UpdateHelpText();
            UpdateErrorText();
            UpdateBoxMode();
            UpdateMinBoxHeight();
            UpdateMinBoxWidth();
            UpdateBoxHeight();
            UpdateBoxPadding();
            UpdateIconIndent();
            UpdateIconSpacing();
            UpdateBottomTextTopIndent();
            UpdateIconVerticalAlignment();
            UpdateHorizontalTextAlignment();
            UpdateReserveBottomTextLine();
            UpdateBoxMode();
            UpdateCornerMode();
            UpdateTextFont();
            UpdateBottomFont();
            UpdateLabelFont();
            UpdateCornerRadius();
            UpdateBoxBackgroundColor();
            UpdateTextColor();
            UpdateLabelColor();
            UpdatePlaceholderColor();
            UpdateHelpTextColor();
            UpdateErrorColor();
            UpdateBorderColor();
            UpdateIconsColors();
            UpdateDisabledIconsColor();
            UpdateFocusedLabelColor();
            UpdateFocusedBorderColor();
            UpdateDisabledBoxBackgroundColor();
            UpdateDisabledTextColor();
            UpdateDisabledLabelColor();
            UpdateDisabledHelpTextColor();
            UpdateDisabledBorderColor();
            UpdateBorderThickness();
            UpdateFocusedBorderThickness();
            UpdateDisabledBorderThickness();
            UpdateStartIconClickListener();
            UpdateEndIconClickListener();
            UpdateErrorIconClickListener();
            UpdateClearIconClickListener();
        }

        /// <summary>
        /// Left empty so the base renderer does not paint the view background. The element's
        /// BackgroundColor reaches the control only through UpdateBoxBackgroundColor.
        /// </summary>
        protected override void UpdateBackgroundColor() {
        }

        /// <summary>
        /// Removes the element subscriptions and the control's listener references, then disposes
        /// the Java-backed listener objects before the base renderer is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                Controller.IconClickedHandlerChanged -= IconClickedHandlerChanged;
                Controller.IconPropertyChanged -= OnIconPropertyChanged;
                Control.OnFocusChangeListener = null;
                Control.EditorGestureListener = null;
                Control.OnEditActionListener = null;
                startIconClickedListener.Dispose();
                endIconClickedListener.Dispose();
                errorIconClickedListener.Dispose();
                boxModeChangedListener?.Dispose();
                clearIconClickedListener?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// For Next, focus moves to the next focusable view in the whole window hierarchy. If that
        /// view is not a text editor, the keyboard is hidden. If there is no next view, the editor
        /// just loses focus. Only Next reports the action as handled, but Completed is sent to the
        /// element for every action.
        /// </summary>
        protected virtual bool InternalOnEditorAction([GeneratedEnum] ImeAction actionId) {
            var result = false;
            if(actionId == ImeAction.Next) {
                // Climbs from this renderer through its ViewGroup parents and stops at the first
                // parent that is not a ViewGroup. The focus search therefore covers the outermost
                // layout, not only this editor's container.
                ViewGroup root = this;
                while(true) {
                    var parent = root.Parent as ViewGroup;
                    if(parent == null)
                        break;
                    root = parent;
                }
                var nextView = FocusFinder.Instance.FindNextFocus(root, Control.InternalEditor, FocusSearchDirection.Forward);
                if(nextView != null) {
                    nextView.RequestFocus();
                    if(!nextView.OnCheckIsTextEditor())
                        Control.HideKeyboard();
                } else
                    Control.ClearFocus();
                result = true;
            }
            Controller.SendCompleted();
            return result;
        }

        /// <summary>
        /// Native focus changes are forwarded to HandleFocusChange.
        /// </summary>
        void global::Android.Views.View.IOnFocusChangeListener.OnFocusChange(global::Android.Views.View v, bool hasFocus) {
            HandleFocusChange(hasFocus);
        }

        /// <summary>
        /// Each gesture callback forwards to a virtual method, so subclasses can change gesture
        /// handling without reimplementing the interface.
        /// </summary>
        bool IEditorGestureListener.OnSingleTapUp() => OnTap();

        bool IEditorGestureListener.OnDoubleTap() => OnDoubleTap();
        bool IEditorGestureListener.OnLongPress() => OnLongPress();
        /// <summary>
        /// Edit actions go through the virtual InternalOnEditorAction, so subclasses can handle
        /// other IME actions.
        /// </summary>
        bool IOnEditActionListener.OnEditorAction([GeneratedEnum] ImeAction actionId) => InternalOnEditorAction(actionId);
        /// <summary>
        /// Does nothing if there is no control or its Java handle is already released. Otherwise it
        /// reruns the full update, because most setters read resolved values from the theme style.
        /// </summary>
        void IThemeChangingHandler.OnThemeChanged() {
            if(Control == null || Control.Handle == IntPtr.Zero) return;
            Control.SuspendRender();
            UpdateAll();
            Control.ResumeRender();
        }
    }
}
