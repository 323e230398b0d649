// Stand-in for Xamarin.Forms' Android renderer base classes and Platform (not served here): a renderer is a view group that holds its element and native control.
using System;
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android {
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement NewElement { get; private set; }

        public TElement OldElement { get; private set; }
    }

    public interface IVisualElementRenderer : IRegisterable, IDisposable {
        VisualElement Element { get; }

        AView View { get; }

        SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint);

        void SetElement(VisualElement element);

        void UpdateLayout();
    }

    public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement {
        readonly PropertyChangedEventHandler propertyChangeHandler;

        protected VisualElementRenderer(Context context) : base(context) {
            propertyChangeHandler = OnElementPropertyChanged;
        }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element {
            get { return Element; }
        }

        AView IVisualElementRenderer.View {
            get { return this; }
        }

        void IVisualElementRenderer.SetElement(VisualElement element) {
            if(!(element is TElement))
                throw new ArgumentException("element is not of type " + typeof(TElement), nameof(element));
            SetElement((TElement)element);
        }

        /// <summary>
        /// Xamarin.Forms also sets up a layout tracker, a packager that renders the element's
        /// children, and any registered effects here; this stub only moves the property handler,
        /// updates the background and raises OnElementChanged, so child elements get no renderers
        /// from it.
        /// </summary>
        public void SetElement(TElement element) {
            if(element == null)
                throw new ArgumentNullException(nameof(element));
            var oldElement = Element;
            Element = element;
            if(oldElement != null)
                oldElement.PropertyChanged -= propertyChangeHandler;
            if(element.BackgroundColor != (oldElement != null ? oldElement.BackgroundColor : Color.Default))
                UpdateBackgroundColor();
            element.PropertyChanged += propertyChangeHandler;
            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) {
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName)
                UpdateBackgroundColor();
        }

        protected virtual void UpdateBackgroundColor() {
            SetBackgroundColor(Element.BackgroundColor.ToAndroid());
        }

        public virtual SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint) {
            Measure(widthConstraint, heightConstraint);
            return new SizeRequest(new Size(MeasuredWidth, MeasuredHeight), Size.Zero);
        }

        // The element's bounds, turned into pixels, give the view its exact size and place.
        public void UpdateLayout() {
            if(Element == null)
                return;
            int x = (int)Context.ToPixels(Element.X);
            int y = (int)Context.ToPixels(Element.Y);
            int width = Math.Max(0, (int)Context.ToPixels(Element.Width));
            int height = Math.Max(0, (int)Context.ToPixels(Element.Height));
            Measure(MeasureSpec.MakeMeasureSpec(width, global::Android.Views.MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(height, global::Android.Views.MeasureSpecMode.Exactly));
            Layout(x, y, x + width, y + height);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && Element != null) {
                Element.PropertyChanged -= propertyChangeHandler;
                if(Platform.GetRenderer(Element) == this)
                    Platform.SetRenderer(Element, null);
            }
            base.Dispose(disposing);
        }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView>, AView.IOnFocusChangeListener where TView : View where TNativeView : AView {
        protected ViewRenderer(Context context) : base(context) {
        }

        public TNativeView Control { get; private set; }

        protected virtual TNativeView CreateNativeControl() {
            return default(TNativeView);
        }

        /// <summary>
        /// Xamarin.Forms also gives the control a generated view id when it has none and adds it
        /// with match-parent layout parameters; this stub adds the control as it is.
        /// </summary>
        protected void SetNativeControl(TNativeView control) {
            if(Control != null) {
                Control.OnFocusChangeListener = null;
                RemoveView(Control);
            }
            Control = control;
            AddView(control);
            Control.OnFocusChangeListener = this;
            UpdateIsEnabled();
        }

        protected override void OnElementChanged(ElementChangedEventArgs<TView> e) {
            base.OnElementChanged(e);
            if(e.OldElement != null)
                e.OldElement.FocusChangeRequested -= OnFocusChangeRequested;
            if(e.NewElement != null)
                e.NewElement.FocusChangeRequested += OnFocusChangeRequested;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);
            if(e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
                UpdateIsEnabled();
        }

        protected virtual void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs e) {
            if(Control == null)
                return;
            e.Result = true;
            if(e.Focus)
                e.Result = Control.RequestFocus();
            else
                Control.ClearFocus();
        }

        void AView.IOnFocusChangeListener.OnFocusChange(AView v, bool hasFocus) {
            ((IElementController)Element).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, hasFocus);
        }

        void UpdateIsEnabled() {
            if(Element == null || Control == null)
                return;
            Control.Enabled = Element.IsEnabled;
        }

        public override SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint) {
            if(Control == null)
                return base.GetDesiredSize(widthConstraint, heightConstraint);
            Control.Measure(widthConstraint, heightConstraint);
            return new SizeRequest(new Size(Control.MeasuredWidth, Control.MeasuredHeight), Size.Zero);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b) {
            base.OnLayout(changed, l, t, r, b);
            if(Control == null)
                return;
            Control.Measure(MeasureSpec.MakeMeasureSpec(r - l, global::Android.Views.MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(b - t, global::Android.Views.MeasureSpecMode.Exactly));
            Control.Layout(0, 0, r - l, b - t);
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(Element != null)
                    Element.FocusChangeRequested -= OnFocusChangeRequested;
                if(Control != null) {
                    Control.OnFocusChangeListener = null;
                    RemoveView(Control);
                    Control.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }

    public class DefaultRenderer : VisualElementRenderer<View> {
        public DefaultRenderer(Context context) : base(context) {
        }
    }

    public static class Platform {
        internal static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), default(IVisualElementRenderer),
            propertyChanged: (bindable, oldValue, newValue) => {
                if(bindable is VisualElement view)
                    view.IsPlatformEnabled = newValue != null;
            });

        // The renderer comes from the [ExportRenderer] registrations that Forms.Init read; an element without one gets a plain renderer.
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context) {
            var handlerType = Registrar.Registered.GetHandlerType(element.GetType());
            var renderer = handlerType == null ? new DefaultRenderer(context) : (IVisualElementRenderer)Activator.CreateInstance(handlerType, context);
            renderer.SetElement(element);
            return renderer;
        }

        public static IVisualElementRenderer GetRenderer(VisualElement bindable) {
            return (IVisualElementRenderer)bindable.GetValue(RendererProperty);
        }

        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value) {
            bindable.SetValue(RendererProperty, value);
        }
    }
}
