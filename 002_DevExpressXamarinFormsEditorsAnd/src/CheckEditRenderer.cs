/*
 * Renders the cross-platform CheckEdit as the native Android CheckEdit and keeps the two in step
 * in both directions. Model changes arrive through OnElementChanged, which applies every property
 * between BeginInit and EndInit, and through OnElementPropertyChanged, which routes each property
 * name to one Assign method. Native toggles come back through the IListener callback
 * OnValueChanged. Checkbox images are turned into drawables on a background task, and a
 * CancellationTokenSource lets a newer request or Dispose abandon it. ValueConverters holds the
 * enum and gravity mappings the renderer uses, and a theme change reapplies every property.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AColorExtensions = Xamarin.Forms.Platform.Android.ColorExtensions;

namespace DevExpress.XamarinForms.Editors.Android {
    public class CheckEditRenderer : ViewRenderer<CheckEdit, DevExpress.Xamarin.Android.Editors.CheckEdit>, DevExpress.Xamarin.Android.Editors.CheckEdit.IListener, IThemeChangingHandler {
        /// <summary>
        /// Native typeface and size are captured the first time a non-default font is applied, so
        /// that switching back to Font.Default can restore them; a size of 0 means nothing has been
        /// captured yet.
        /// </summary>
        global::Android.Graphics.Typeface defaultLabelTypeface;
        float defaultLabelTextSize;
        /// <summary>
        /// Source for the pending image-to-drawable task. Each AssignCheckBoxDrawable call replaces
        /// it, and CancelDrawableUpdate cancels, disposes and nulls it.
        /// </summary>
        CancellationTokenSource cancellationTokenSource;
        /// <summary>
        /// AssignValue and OnValueChanged share this one instance, so the model-to-native write and
        /// the native-to-model callback are gated by the same state.
        /// </summary>
        private readonly Locker locker = new Locker();

        public CheckEditRenderer(global::Android.Content.Context context) : base(context) {
            // Registers for theme changes, which arrive in IThemeChangingHandler.OnThemeChanged
            // and reapply all properties.
            ThemeManager.AddThemeChangedHandler(this);
        }

        IElementController Controller { get { return Element; } }

        protected override DevExpress.Xamarin.Android.Editors.CheckEdit CreateNativeControl() {
            DevExpress.Xamarin.Android.Editors.CheckEdit native = new DevExpress.Xamarin.Android.Editors.CheckEdit(Context);
            // The renderer itself is the listener, so native value changes arrive in
            // OnValueChanged.
            native.Listener = this;
            return native;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CheckEdit> e) {
            base.OnElementChanged(e);
            // Detaching from the previous model stops its icon changes from rebuilding this
            // control's drawable.
            if(e.OldElement != null) {
                e.OldElement.IconPropertyChanged -= OnIconPropertyChanged;
            }
            if(e.NewElement != null) {
                // The native control is created once and reused when the element is swapped; only
                // the model subscription and the property values are renewed.
                if(Control == null) SetNativeControl(CreateNativeControl());
                Element.IconPropertyChanged += OnIconPropertyChanged;
                AssignProperties();
            }
        }
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Each property name is routed to the Assign method that reads it. Names that feed one
            // native value share a case: CheckBoxPosition and CheckBoxAlignment both recompute
            // CheckboxPosition and CheckboxGravity together. Unlisted names go to the base
            // renderer.
            switch(e.PropertyName) {
                case "IsChecked":
                    AssignValue();
                    break;
                case "Label":
                    AssignLabelText();
                    break;
                case "AllowIndeterminateInput":
                    AssignIsIntermediateValueUserInputted();
                    break;
                case "CheckBoxPosition":
                case "CheckBoxAlignment":
                    AssignCheckBoxPositionSettings();
                    break;
                case "LabelHorizontalAlignment":
                case "LabelVerticalAlignment":
                    AssignLabelPositionSettings();
                    break;
                case "CheckBoxIndent":
                    AssignCheckBoxIndent();
                    break;
                case "CheckedCheckBoxImage":
                case "UncheckedCheckBoxImage":
                case "IndeterminateCheckBoxImage":
                    AssignCheckBoxDrawable();
                    break;
                case "CheckBoxColor":
                    AssignCheckBoxColor();
                    break;
                case "CheckedCheckBoxColor":
                    AssignCheckedCheckBoxColor();
                    break;
                case "DisabledCheckBoxColor":
                    AssignDisabledCheckBoxColor();
                    break;
                case "DisabledCheckedCheckBoxColor":
                    AssignDisabledCheckedCheckBoxColor();
                    break;
                case "LabelColor":
                    AssignLabelColor();
                    break;
                case "DisabledLabelColor":
                    AssignDisabledLabelColor();
                    break;
                case "LabelFontAttributes":
                case "LabelFontFamily":
                case "LabelFontSize":
                    AssignLabelFontSettings();
                    break;
                case "LabelTextDecorations":
                    AssignLabelTextDecorations();
                    break;
                default:
                    base.OnElementPropertyChanged(sender, e);
                    break;
            }
        }
        protected override void Dispose(bool disposing) {
            if(disposing) {
                // Cancelling first keeps a pending drawable task from assigning to the control
                // after teardown; the listener and the icon subscription are released after that.
                CancelDrawableUpdate();
                Control.Listener = null;
                Element.IconPropertyChanged -= OnIconPropertyChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pushes every model property to the native control. The images are applied only when at
        /// least one of them is set, so the native default drawable is otherwise left alone. Text
        /// decorations are applied only when LabelTextDecorations is set.
        /// </summary>
        protected void AssignProperties() {
            CheckEdit model = Element;
            DevExpress.Xamarin.Android.Editors.CheckEdit native = Control;
            native.BeginInit();
            AssignValue();
            AssignLabelText();
            AssignIsIntermediateValueUserInputted();
            AssignCheckBoxPositionSettings();
            AssignLabelPositionSettings();
            AssignCheckBoxIndent();
            if (model.IsSet(CheckEdit.CheckedCheckBoxImageProperty) ||
                model.IsSet(CheckEdit.UncheckedCheckBoxImageProperty) ||
                model.IsSet(CheckEdit.IndeterminateCheckBoxImageProperty))
                AssignCheckBoxDrawable();
            AssignCheckBoxColor();
            AssignCheckedCheckBoxColor();
            AssignDisabledCheckBoxColor();
            AssignDisabledCheckedCheckBoxColor();
            AssignLabelColor();
            AssignDisabledLabelColor();
            AssignLabelFontSettings();
            if(Element.IsSet(CheckEdit.LabelTextDecorationsProperty))
                AssignLabelTextDecorations();
            native.EndInit();
        }

        void OnIconPropertyChanged(object sender, CheckEditIconPropertyChangedEventArgs e) {
            AssignCheckBoxDrawable();
        }
        /// <summary>
        /// Converts the nullable IsChecked to the native three-state value (null to Indeterminate,
        /// true to Checked, false to Unchecked) and writes it through the shared locker.
        /// </summary>
        void AssignValue() {
            locker.DoLockedActionIfNotLocked(() => Control.Value = Element.IsChecked.ToCheckEditValue());
        }
        void AssignLabelText() {
            Control.Label = Element.Label;
            // NativeSizeChanged follows the label text, position, indent, font and drawable
            // changes, but not the colour changes.
            Element.NativeSizeChanged();
        }
        void AssignIsIntermediateValueUserInputted() {
            Control.IntermediateValueUserInputted = Element.AllowIndeterminateInput;
        }
        void AssignCheckBoxPositionSettings() {
            var model = Element;
            var modelCheckBoxPosition = model.CheckBoxPosition;
            Control.CheckboxPosition = modelCheckBoxPosition.ToNative();
            // Gravity depends on both position and alignment; for example, End with Center gives
            // Start | CenterVertical.
            Control.CheckboxGravity = ValueConverters.GetCheckboxGravity(modelCheckBoxPosition, model.CheckBoxAlignment);
            Element.NativeSizeChanged();
        }
        void AssignLabelPositionSettings() {
            var model = Element;
            Control.LabelGravity = ValueConverters.GetGravity(model.LabelHorizontalAlignment, model.LabelVerticalAlignment);
        }
        void AssignCheckBoxIndent() {
            // CheckBoxIndent is applied in device-independent pixels.
            Control.SetCheckboxIndent(ComplexUnitType.Dip, (float)Element.CheckBoxIndent);
            Element.NativeSizeChanged();
        }
        /// <summary>
        /// Starts an asynchronous rebuild of the checkbox drawable. The previous request is
        /// cancelled first, so when images change in quick succession only the latest task can
        /// assign its result.
        /// </summary>
        void AssignCheckBoxDrawable() {
            CancelDrawableUpdate();
            cancellationTokenSource = new CancellationTokenSource();
            CancellationToken cancellationToken = cancellationTokenSource.Token;
#pragma warning disable 4014
            // The started task is not awaited, which is why warning 4014 is suppressed; the token
            // passed in is the only link between this request and any later cancellation.
            Task.Factory.StartNew(async () => await UpdateCheckboxDrawableAsync(cancellationToken)).ConfigureAwait(false);
#pragma warning restore 4014
        }
        void AssignCheckBoxColor() {
            // Checkbox colours come from the theme style's Actual values and are converted with
            // ToAndroidIconColorDX, while the two label colours below use ToAndroid.
            Control.CheckBoxColor = (int)Element.DefaultThemeStyle.ActualCheckBoxColor.ToAndroidIconColorDX();
        }
        void AssignCheckedCheckBoxColor() {
            Control.CheckedCheckBoxColor = (int)Element.DefaultThemeStyle.ActualCheckedCheckBoxColor.ToAndroidIconColorDX();
        }
        void AssignDisabledCheckBoxColor() {
            Control.DisabledCheckBoxColor = (int)Element.DefaultThemeStyle.ActualDisabledCheckBoxColor.ToAndroidIconColorDX();
        }
        void AssignDisabledCheckedCheckBoxColor() {
            Control.DisabledCheckedCheckBoxColor = (int)Element.DefaultThemeStyle.ActualDisabledCheckedCheckBoxColor.ToAndroidIconColorDX();
        }
        void AssignLabelColor() {
            Control.LabelTextColor = (int)Element.DefaultThemeStyle.ActualLabelColor.ToAndroid();
        }
        void AssignDisabledLabelColor() {
            Control.DisabledLabelTextColor = (int)Element.DefaultThemeStyle.ActualDisabledLabelColor.ToAndroid();
        }
        void AssignLabelFontSettings() {
            var model = Element;
            // One Font is built from all three label properties, so a change to any one of them
            // rebuilds the whole font.
            Font font = FontBuilder.CreateFont(model.LabelFontAttributes, model.LabelFontFamily, model.LabelFontSize);
            // While the font is still the default and nothing has been captured, the native
            // control keeps its own typeface and size.
            if(font == Font.Default && defaultLabelTextSize == 0f)
                return;
            // On the first non-default font, the native typeface and size are saved before they
            // are overwritten.
            if(defaultLabelTextSize == 0f) {
                defaultLabelTypeface = Control.LabelTypeface;
                defaultLabelTextSize = Control.LabelTextSize;
            }
            // Reverting to Font.Default restores the saved values, with the size set back in
            // ComplexUnitType.Px; a custom font's size is applied in scaled pixels via
            // ToScaledPixel.
            if(font == Font.Default) {
                Control.LabelTypeface = defaultLabelTypeface;
                Control.SetLabelTextSize(ComplexUnitType.Px, defaultLabelTextSize);
            } else {
                Control.LabelTypeface = font.ToTypeface();
                Control.SetLabelTextSize(ComplexUnitType.Sp, font.ToScaledPixel());
            }
            Element.NativeSizeChanged();
        }
        /// <summary>
        /// Each decoration flag is set or cleared on its own and other paint flags are left intact;
        /// for example, Strikethrough alone turns StrikeThruText on and UnderlineText off.
        /// </summary>
        void AssignLabelTextDecorations() {
            var textDecorations = Element.LabelTextDecorations;
            if((textDecorations & TextDecorations.Strikethrough) == 0)
                Control.LabelPaintFlags &= ~global::Android.Graphics.PaintFlags.StrikeThruText;
            else
                Control.LabelPaintFlags |= global::Android.Graphics.PaintFlags.StrikeThruText;
            if((textDecorations & TextDecorations.Underline) == 0)
                Control.LabelPaintFlags &= ~global::Android.Graphics.PaintFlags.UnderlineText;
            else
                Control.LabelPaintFlags |= global::Android.Graphics.PaintFlags.UnderlineText;
        }

        /// <summary>
        /// Native toggles are written back to IsChecked via SetValueFromRenderer: Checked gives
        /// true, Unchecked gives false and any other value gives null. The write goes through the
        /// same locker that AssignValue uses.
        /// </summary>
        public void OnValueChanged(DevExpress.Xamarin.Android.Editors.CheckEdit edit, [GeneratedEnum] CheckEditValue newValue) {
            locker.DoIfNotLocked(() => Controller.SetValueFromRenderer(CheckEdit.IsCheckedProperty, (newValue).ToNullableBool()));
        }

        /// <summary>
        /// Cancels, disposes and clears the current token source, and returns at once when none is
        /// pending.
        /// </summary>
        protected void CancelDrawableUpdate() {
            if(cancellationTokenSource == null) return;
            cancellationTokenSource.Cancel();
            cancellationTokenSource.Dispose();
            cancellationTokenSource = null;
        }

        /// <summary>
        /// Reads the three image sources and builds one StateListDrawable in which each unset image
        /// falls back to the native default for its state. For example, with only
        /// CheckedCheckBoxImage set, the indeterminate and unchecked slots get the default
        /// drawables. With no image set, null is assigned to the control.
        /// </summary>
        async Task UpdateCheckboxDrawableAsync(CancellationToken token) {
            CheckEdit model = Element;
            ImageSource checkedImage = model.CheckedCheckBoxImage;
            ImageSource uncheckedImage = model.UncheckedCheckBoxImage;
            ImageSource indeterminateImage = model.IndeterminateCheckBoxImage;
            Drawable checkboxDrawable = null;
            if(checkedImage != null || uncheckedImage != null || indeterminateImage != null) {
                var states = new StateListDrawable();
                Drawable indeterminateDrawable = indeterminateImage != null ?
                    await indeterminateImage.ToDrawableAsync() :
                    DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultIndeterminateCheckboxDrawable(Context);
                Drawable checkedDrawable = checkedImage != null ?
                    await checkedImage.ToDrawableAsync() :
                    DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultCheckedCheckboxDrawable(Context);
                Drawable uncheckedDrawable = uncheckedImage != null ?
                    await uncheckedImage.ToDrawableAsync() :
                    DevExpress.Xamarin.Android.Editors.CheckEdit.GetDefaultUncheckedCheckboxDrawable(Context);
                // StateListDrawable uses the first entry whose state set matches the view's state,
                // so the indeterminate and checked entries are added before DefaultState.
                states.AddState(DevExpress.Xamarin.Android.Editors.Constants.IndeterminateState.ToArray(), indeterminateDrawable);
                states.AddState(DevExpress.Xamarin.Android.Editors.Constants.CheckedState.ToArray(), checkedDrawable);
                states.AddState(DevExpress.Xamarin.Android.Editors.Constants.DefaultState.ToArray(), uncheckedDrawable);
                checkboxDrawable = states;
            }
            // The token is checked here and again on the main thread, because a newer
            // AssignCheckBoxDrawable or Dispose can cancel it while the callback is queued.
            if(token.IsCancellationRequested) return;
            Device.BeginInvokeOnMainThread(() => {
                if(token.IsCancellationRequested) return;
                // The native control and the model are touched only on the main thread.
                Control.CheckboxDrawable = checkboxDrawable;
                Element.NativeSizeChanged();
            });
        }
        void IThemeChangingHandler.OnThemeChanged() {
            // Skips reapplying when there is no native control or its Java handle is gone.
            if(Control == null || Control.Handle == System.IntPtr.Zero) return;
            AssignProperties();
        }
    }
    public static class ValueConverters {
        /// <summary>
        /// Maps null to Indeterminate, true to Checked and false to Unchecked.
        /// </summary>
        public static CheckEditValue ToCheckEditValue(this bool? value) {
            var result = value.HasValue ? (value.Value ? CheckEditValue.Checked : CheckEditValue.Unchecked) : CheckEditValue.Indeterminate;
            return result;
        }
        /// <summary>
        /// Inverse of ToCheckEditValue; Indeterminate and any other value map to null.
        /// </summary>
        public static bool? ToNullableBool(this CheckEditValue value) {
            switch(value) {
                case CheckEditValue.Checked:
                    return true;
                case CheckEditValue.Unchecked:
                    return false;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Maps each of the four positions to its native counterpart; any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static DevExpress.Xamarin.Android.Editors.CheckBoxPosition ToNative(this DevExpress.XamarinForms.Editors.CheckBoxPosition value) {
            switch(value) {
                case DevExpress.XamarinForms.Editors.CheckBoxPosition.Start:
                    return DevExpress.Xamarin.Android.Editors.CheckBoxPosition.Start;
                case DevExpress.XamarinForms.Editors.CheckBoxPosition.End:
                    return DevExpress.Xamarin.Android.Editors.CheckBoxPosition.End;
                case DevExpress.XamarinForms.Editors.CheckBoxPosition.Top:
                    return DevExpress.Xamarin.Android.Editors.CheckBoxPosition.Top;
                case DevExpress.XamarinForms.Editors.CheckBoxPosition.Bottom:
                    return DevExpress.Xamarin.Android.Editors.CheckBoxPosition.Bottom;
                default:
                    throw new ArgumentOutOfRangeException("value", "The specified value is not supported.");
            }
        }
        /// <summary>
        /// For the side positions Start and End, horizontal gravity is fixed at Start and alignment
        /// picks Top, CenterVertical or Bottom. For Top and Bottom, vertical gravity is fixed at
        /// Top and alignment picks Start, CenterHorizontal or End; for example, Top with End gives
        /// End | Top. Unknown values throw InvalidEnumArgumentException.
        /// </summary>
        public static GravityFlags GetCheckboxGravity(DevExpress.XamarinForms.Editors.CheckBoxPosition position, global::Xamarin.Forms.TextAlignment alignment) {
            GravityFlags hr, vr;
            switch(position) {
                case DevExpress.XamarinForms.Editors.CheckBoxPosition.Start:
                case DevExpress.XamarinForms.Editors.CheckBoxPosition.End:
                    hr = GravityFlags.Start;
                    switch(alignment) {
                        case global::Xamarin.Forms.TextAlignment.Start:
                            vr = GravityFlags.Top;
                            break;
                        case global::Xamarin.Forms.TextAlignment.Center:
                            vr = GravityFlags.CenterVertical;
                            break;
                        case global::Xamarin.Forms.TextAlignment.End:
                            vr = GravityFlags.Bottom;
                            break;
                        default:
                            throw new System.ComponentModel.InvalidEnumArgumentException("The specified 'alignment' value is not supported.");
                    }
                    break;
                case DevExpress.XamarinForms.Editors.CheckBoxPosition.Top:
                case DevExpress.XamarinForms.Editors.CheckBoxPosition.Bottom:
                    vr = GravityFlags.Top;
                    switch(alignment) {
                        case global::Xamarin.Forms.TextAlignment.Start:
                            hr = GravityFlags.Start;
                            break;
                        case global::Xamarin.Forms.TextAlignment.Center:
                            hr = GravityFlags.CenterHorizontal;
                            break;
                        case global::Xamarin.Forms.TextAlignment.End:
                            hr = GravityFlags.End;
                            break;
                        default:
                            throw new System.ComponentModel.InvalidEnumArgumentException("The specified 'alignment' value is not supported.");
                    }
                    break;
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException("The specified 'position' value is not supported.");
            }
            return hr | vr;
        }
        /// <summary>
        /// Maps each axis on its own: Start, Center and End become Start, CenterHorizontal and End
        /// horizontally, and Top, CenterVertical and Bottom vertically. For example, Center and End
        /// give CenterHorizontal | Bottom. Unknown values throw InvalidEnumArgumentException.
        /// </summary>
        public static GravityFlags GetGravity(global::Xamarin.Forms.TextAlignment horizontalAlignment, global::Xamarin.Forms.TextAlignment verticalAlignment) {
            GravityFlags hr;
            switch(horizontalAlignment) {
                case global::Xamarin.Forms.TextAlignment.Start:
                    hr = GravityFlags.Start;
                    break;
                case global::Xamarin.Forms.TextAlignment.Center:
                    hr = GravityFlags.CenterHorizontal;
                    break;
                case global::Xamarin.Forms.TextAlignment.End:
                    hr = GravityFlags.End;
                    break;
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException("The specified 'horizontalAlignment' value is not supported.");
            }
            GravityFlags vr;
            switch(verticalAlignment) {
                case global::Xamarin.Forms.TextAlignment.Start:
                    vr = GravityFlags.Top;
                    break;
                case global::Xamarin.Forms.TextAlignment.Center:
                    vr = GravityFlags.CenterVertical;
                    break;
                case global::Xamarin.Forms.TextAlignment.End:
                    vr = GravityFlags.Bottom;
                    break;
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException("The specified 'verticalAlignment' value is not supported.");
            }
            return hr | vr;
        }
    }
}
