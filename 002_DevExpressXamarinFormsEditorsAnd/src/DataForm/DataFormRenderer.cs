/*
 * Hosts a native Android data form inside a Xamarin.Forms page. When a Forms element first
 * arrives, the renderer builds the native view along with a data source, an editor creator, a
 * wrapper-based bridge and a data provider, then registers itself as the view's change listener.
 * Native size and group-collapse changes flow back to the Forms element, and Forms alignment and
 * size-request changes become native layout parameters. Disposal detaches the wrapper and
 * listener, then disposes each helper.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Core;
using Com.Devexpress.Editors.DataForm;
using Com.Devexpress.Editors.DataForm.Protocols;
using Com.Devexpress.Editors;
using DevExpress.XamarinForms.DataForm;
using Debug = System.Diagnostics.Debug;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    /// <summary>
    /// Implements the native change-listener interface so the native form can report size and
    /// group-collapse changes back to this renderer.
    /// </summary>
    class DataFormRenderer : ViewRenderer<DevExpress.XamarinForms.DataForm.DataFormView, DevExpress.Xamarin.Android.Editors.DataFormView>, IOnDataFromChangedListener {
        DataFormBridge eventsBridge;
        DataFormDataProvider dataProvider;
        DataFormDataSource dataSource;
        XamarinEditorsCreator creator;

        public DataFormRenderer(Context context) : base(context) {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DevExpress.XamarinForms.DataForm.DataFormView> e) {
            base.OnElementChanged(e);
            // The native form is built only once: nothing happens when a control already exists or
            // when the element is being removed (NewElement is null).
            if(Control != null || e.NewElement == null) return;
            CreateDataForm(e.NewElement);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case nameof(Element.VerticalOptions):
                case nameof(Element.HorizontalOptions):
                case nameof(VisualElement.WidthRequest):
                case nameof(VisualElement.HeightRequest):
                    UpdateLayoutParams();
                    break;

            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            Control.Measure(widthMeasureSpec, heightMeasureSpec);
            // Reports the native control's measured width and height back, each wrapped as an
            // AtMost spec of that size.
            SetMeasuredDimension(MeasureSpec.MakeMeasureSpec(Control.MeasuredWidth, MeasureSpecMode.AtMost), MeasureSpec.MakeMeasureSpec(Control.MeasuredHeight, MeasureSpecMode.AtMost));
        }


        protected override void Dispose(bool disposing) {
            if(disposing) {
                ClearSelf();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Detaches the Forms element's native-form reference and the listener first, then disposes
        /// each helper and nulls its field; the null-conditional calls allow for helpers that were
        /// never created.
        /// </summary>
        void ClearSelf() {
            Element.SetNativeForm(null);
            Control.ChangedListener = null;
            creator?.Dispose();
            creator = null;
            dataProvider?.Dispose();
            dataProvider = null;
            dataSource?.Dispose();
            dataSource = null;
            eventsBridge?.Dispose();
            eventsBridge = null;
        }

        void CreateDataForm(DevExpress.XamarinForms.DataForm.DataFormView dataForm) {
            var formView = new DevExpress.Xamarin.Android.Editors.DataFormView(Context);
            dataSource = new DataFormDataSource(dataForm);
            creator = new XamarinEditorsCreator(dataForm);
            // The bridge and the data provider must exist before Initialize runs, because
            // Initialize receives the provider and the creator.
            SetPropertyBridge(formView, dataSource, dataForm);
            SetDataProvider(formView, dataSource, dataForm);
            SetNativeControl(formView);
            formView.Initialize(dataProvider, creator);
            formView.ChangedListener = this;
        }

        void SetDataProvider(DevExpress.Xamarin.Android.Editors.DataFormView nativeView, DataFormDataSource dataSource, DevExpress.XamarinForms.DataForm.DataFormView xfDataForm) {
            dataProvider = new DataFormDataProvider(nativeView.Context, xfDataForm, dataSource);
        }

        void UpdateLayoutParams() {
            // Example: HorizontalOptions Start with WidthRequest 200 gives MatchParent, since a
            // positive request counts like Fill; Start with WidthRequest -1 gives WrapContent.
            var w = Element.HorizontalOptions.Alignment == global::Xamarin.Forms.LayoutAlignment.Fill || Element.WidthRequest > 0 ? LayoutParams.MatchParent : LayoutParams.WrapContent;
            var h = Element.VerticalOptions.Alignment == global::Xamarin.Forms.LayoutAlignment.Fill || Element.HeightRequest > 0 ? LayoutParams.MatchParent : LayoutParams.WrapContent;
            // New layout parameters are set, and the element notified, only when width or height
            // actually differs, so repeated property changes do not cause extra size
            // notifications.
            if(Control.LayoutParameters == null || Control.LayoutParameters.Width != w || Control.LayoutParameters.Height != h) {
                Control.LayoutParameters = new LayoutParams(w, h);
                Element.NativeSizeChanged();
            }
        }

        void SetPropertyBridge(DevExpress.Xamarin.Android.Editors.DataFormView nativeView, DataFormDataSource dataSource, DevExpress.XamarinForms.DataForm.DataFormView xfDataForm) { 
            // The wrapper holds the native view through a weak reference, so the Forms element,
            // which receives the wrapper, does not by itself keep the native view alive.
            var wrapper = new DataFormWrapper(new WeakReference<DevExpress.Xamarin.Android.Editors.DataFormView>(nativeView), dataSource); 
            eventsBridge = new DevExpress.XamarinForms.DataForm.DataFormBridge(wrapper, dataSource, xfDataForm);
            xfDataForm.SetNativeForm(wrapper);
        }

        void IOnDataFromChangedListener.SizeChanged(DevExpress.Xamarin.Android.Editors.DataFormView view) {
            // Posts the size notification to the main thread instead of running it inline.
            Device.BeginInvokeOnMainThread(() => { Element.NativeSizeChanged(); });
        }

        void IOnDataFromChangedListener.GroupCollapseChanged(int groupId, bool isCollapsed) {
            Element.NativeSizeChanged();
            // A groupId the data source does not know yields null, and no collapse state is
            // stored; the size notification above still happens.
            DevExpress.XamarinForms.DataForm.DataFormGroup group = dataSource.GetGroup(groupId);
            group?.SetValueCore(DataFormGroup.IsCollapsedProperty, isCollapsed);
        }
    }
}
