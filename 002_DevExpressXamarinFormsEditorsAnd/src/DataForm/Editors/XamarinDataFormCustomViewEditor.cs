/*
 * Hosts any Xamarin.Forms view, taken from a custom data form item, as an editor of the native
 * Android data form. Configure swaps in the item's current view. ResetNativeView wraps that view's
 * renderer in a RendererContainer and wires focus and binding-context events, and
 * ReleaseCurrentEditor undoes that wiring. The editor never reads a value from the view: Value
 * only stores what the native form assigns and passes real changes to EditorListener. The form's
 * DataObject flows into the view's BindingContext unless another caller set the view's binding
 * context, which isCustomViewBindingContextManualSet tracks.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Com.Devexpress.Editors.DataForm;
using Com.Devexpress.Editors.DataForm.Protocols;
using Com.Devexpress.Editors.Internal;
using Com.Devexpress.Editors.Modules;
using DevExpress.XamarinForms.DataForm;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using NativeDataForm = Com.Devexpress.Editors.DataForm.DataForm;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    class XamarinDataFormCustomViewEditor : DXDataFormEditorItem {
        readonly Context context;
        readonly XamarinForms.DataForm.DataFormView dataForm;
        readonly XamarinForms.DataForm.DataFormItem item;
        bool isReadonly;
        global::Xamarin.Forms.View customView;
        global::Android.Views.View nativeView;
        Java.Lang.Object savedValue;
        /// <summary>
        /// True when the view's BindingContext was set outside this class; while it is true,
        /// DataObject changes are not pushed into the view.
        /// </summary>
        bool isCustomViewBindingContextManualSet;
        public override bool ReadOnly {
            get => isReadonly;
            set {
                isReadonly = value;
                SetReadOnly();
            }
        }
        public override global::Android.Views.View View {
            get {
                // A RendererContainer is returned whole; any other non-empty view group is
                // unwrapped to its first child, and a null or childless view is returned as is.
                if(nativeView is RendererContainer)
                { return nativeView; }
                if(nativeView is ViewGroup viewGroup && viewGroup.ChildCount>0)
                { return viewGroup.GetChildAt(0); }
                return nativeView;
            }
        }
        public override global::Android.Views.View ContainerView {
            get { return nativeView; }
        }
        public override Java.Lang.Object Value {
            get { return savedValue; }
            set {
                // Stores and reports only real changes: null replaced by null is ignored, while a
                // non-null value replaced by null counts as a change because Equals(null) is
                // false.
                if (savedValue == null && value != null || savedValue != null && !savedValue.Equals(value))
                {
                    savedValue = value;
                    // Before Configure creates the native view there is nothing to report against,
                    // so the value is stored without notifying the listener.
                    if(nativeView!=null)
                    { EditorListener?.OnValueChanged(nativeView, value); }
                }
            }
        }
        public override bool Active { get; set; }

        public XamarinDataFormCustomViewEditor(Context context, XamarinForms.DataForm.DataFormView dataForm, XamarinForms.DataForm.DataFormItem item) : base(null) {
            this.context = context;
            this.dataForm = dataForm;
            this.item = item;
            dataForm.PropertyChanged += DataForm_PropertyChanged;
        }

        void DataForm_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "DataObject" && customView != null && !isCustomViewBindingContextManualSet)
            {
                customView.BindingContext = dataForm.DataObject;
                // Assigning BindingContext above raises BindingContextChanged, whose handler sets
                // the flag to true; resetting it here keeps this class's own assignment from
                // counting as a manual one.
                isCustomViewBindingContextManualSet = false;
            }
        }

        void CustomView_BindingContextChanged(object sender, EventArgs e) {
            // Any non-null binding context set after wiring marks the context as manual; setting
            // it to null leaves the flag unchanged.
            if (customView?.BindingContext != null)
            { isCustomViewBindingContextManualSet = true; }
        }

        void ResetNativeView() {
            nativeView = null;
            if (customView != null)
            {
                // Reuses the view's existing renderer when there is one, otherwise creates one
                // with this editor's context.
                IVisualElementRenderer renderer = Platform.GetRenderer(customView);
                if (renderer == null)
                { renderer = Platform.CreateRendererWithContext(customView, context); }
                nativeView = new RendererContainer(context, renderer);
                customView.Focused += XFEditorOnFocused;
                customView.Unfocused += XFEditorOnFocused;
                // IsSet is true only when BindingContext was explicitly assigned on the view
                // itself, not inherited.
                isCustomViewBindingContextManualSet = customView.IsSet(BindableObject.BindingContextProperty);
                if (!isCustomViewBindingContextManualSet)
                { customView.BindingContext = dataForm.DataObject; }
                customView.Parent = dataForm;
                // Subscribed after the initial BindingContext assignment above, so that assignment
                // does not set the manual flag.
                customView.BindingContextChanged += CustomView_BindingContextChanged;
                SetReadOnly();
            }
        }

        void SetReadOnly() {
            if(customView!=null)
            { ((VisualElement)customView).IsEnabled = !isReadonly; }
        }

        public override void Configure() {
            XamarinForms.DataForm.DataFormCustomItem customItem = item as XamarinForms.DataForm.DataFormCustomItem;
            if(customItem!=null)
            {
                // The view is rebuilt only when the item now supplies a different EditorView; the
                // old view is released first so its handlers and Parent are cleared before the
                // field is overwritten.
                if (customView != customItem.EditorView)
                {
                    ReleaseCurrentEditor();
                    customView = customItem.EditorView;
                    ResetNativeView();
                }
                // Copies the item's AutomationId into ContentDescription only when no description
                // exists yet and the item has an explicit AutomationId.
                if(nativeView!=null && string.IsNullOrEmpty(nativeView.ContentDescription) && item.IsSet(VisualElement.AutomationIdProperty))
                { nativeView.ContentDescription = customItem.AutomationId; }
            }
        }

        void XFEditorOnFocused(object sender, FocusEventArgs e) {
            // Reports only focus events that differ from Active: Active true with IsFocused false
            // reports a loss of focus, while Active true with IsFocused true is ignored.
            if(Active && !e.IsFocused || !Active && e.IsFocused)
            {
                EditorListener?.OnFocusChanged(View, e.IsFocused);
            }
        }

        void ReleaseCurrentEditor() {
            if (customView != null)
            {
                customView.Parent = null;
                customView.Focused -= XFEditorOnFocused;
                customView.Unfocused -= XFEditorOnFocused;
                customView.BindingContextChanged -= CustomView_BindingContextChanged;
                customView = null;
                nativeView = null;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                ReleaseCurrentEditor();
                // The data form holds a reference to this handler, so the handler is detached here
                // together with the view's handlers.
                dataForm.PropertyChanged -= DataForm_PropertyChanged;
            }
            base.Dispose(disposing);
        }

    }
}
