/*
 * Provides shared plumbing for data form editors that wrap a Xamarin.Forms editor of type
 * TXFEditor and expose its Android widget of type TEditor. The constructor asks the item to create
 * the Forms editor, parents it to the Forms data form, creates and registers its renderer, and
 * subscribes to focus events. ContainerView, View and the lazily cached NativeView are all derived
 * from that renderer. Subclasses supply value conversion through GetValue and SetValue and extra
 * setup through ConfigureEditor, which Configure calls after the item has applied its own
 * settings.
 */
using System;
using Android.Animation;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Devexpress.Editors.Base;
using Com.Devexpress.Editors.DataForm.Protocols;
using Com.Devexpress.Editors.Internal;
using Com.Devexpress.Editors.Internal.Native;
using Com.Devexpress.Editors.Modules;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.DataForm;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using XForms = Xamarin.Forms.Forms;
using NativeDataForm = Com.Devexpress.Editors.DataForm.DataForm;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    abstract class XamarinDataFormEditorBase<TXFEditor, TEditor> : DXDataFormEditorItem where TXFEditor : VisualElement where TEditor : global::Android.Views.View {
        protected readonly global::Xamarin.Forms.Platform.Android.IVisualElementRenderer renderer;

        private TEditor nativeView;

        protected readonly DevExpress.XamarinForms.DataForm.DataFormView xfDataForm;

        public override bool ReadOnly {
            // ReadOnly is the inverse of IsEnabled; with no Forms editor the null from the
            // conditional access falls back to false, and setting the property does nothing.
            get => !XFEditor?.IsEnabled ?? false;
            set {
                if(XFEditor!=null)
                { XFEditor.IsEnabled = !value; }
            }
        }

        /// <summary>
        /// The renderer is itself the Android view; the setter discards assignments, so the
        /// container always follows the renderer.
        /// </summary>
        public override global::Android.Views.View ContainerView { get => renderer as global::Android.Views.View;
            set { }
        }

        public override global::Android.Views.View View {
            get {
                // Returns the container's first child when the container is a non-empty view
                // group, otherwise the container itself.
                ViewGroup v = this.ContainerView as ViewGroup;
                if(v!=null && v.ChildCount>0)
                { return v.GetChildAt(0); } else { return ContainerView; }
            }
            set { }
        }

        public override Java.Lang.Object Value {
            get {
                return GetValue();
            }
            set {
                SetValue(value);
            }
        }

        protected abstract Java.Lang.Object GetValue();
        protected abstract void SetValue(Java.Lang.Object value);

        protected TEditor NativeView { get {
                // Cached after the first non-null lookup; while GetNativeView returns null, every
                // access tries the lookup again.
                if(nativeView==null)
                { nativeView = GetNativeView(); }
                return nativeView;
            } }
        public TXFEditor XFEditor { get; }
        protected DataFormItem Item { get;}

        public XamarinDataFormEditorBase(global::Android.Content.Context context, XamarinForms.DataForm.DataFormView dataForm, XamarinForms.DataForm.DataFormItem dataFormItem) : base(null) {
            Item = dataFormItem;
            xfDataForm = dataForm;
            // The cast throws InvalidCastException if the item creates an editor of another type;
            // a null editor leaves the renderer unset and skips the wiring below.
            XFEditor = (TXFEditor)Item.CreateEditor();
            if(XFEditor!=null)
            {
                XFEditor.Parent = xfDataForm;
                renderer = global::Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(XFEditor, context);
                // Registering the renderer on the element lets Platform.GetRenderer return this
                // renderer for the editor later.
                global::Xamarin.Forms.Platform.Android.Platform.SetRenderer(renderer.Element, renderer);
                XFEditor.Focused += XFEditorOnFocused;
                XFEditor.Unfocused += XFEditorOnFocused;
            }
        }

        protected virtual void XFEditorOnFocused(object sender, FocusEventArgs e) {
            // Only focus events that differ from the current Active state reach EditorListener;
            // for example, gaining focus while not active is reported.
            if(Active && !e.IsFocused || !Active && e.IsFocused)
            {
                EditorListener?.OnFocusChanged(NativeView, e.IsFocused);
            }
        }

        protected virtual TEditor GetNativeView() {
            // Prefers the unwrapped View and falls back to the renderer's own view; if neither is
            // a TEditor the result is null.
            TEditor view = View as TEditor;
            if(view!=null)
            { return view; }
            view = renderer.View as TEditor;
            if(view!=null)
            { return view; }
            return default(TEditor);
        }

        protected virtual string GetFormattedText(Java.Lang.Object value) {
            if(DisplayTextProvider == null)
            {
                // Without a provider, null becomes an empty string and any other value uses its
                // ToString text through composite formatting.
                return value==null ? "" : string.Format("{0}",value);
            }
            return DisplayTextProvider.GetEditorDisplayTextFor(value);
        }

        public override void Configure() {
            // The item configures the Forms editor first, so its AutomationId is current when
            // copied to ContentDescription; the subclass hook runs last.
            Item.ConfigureEditor(XFEditor);
            if(NativeView!=null)
            { NativeView.ContentDescription = XFEditor.AutomationId;  }
            ConfigureEditor();
        }

        protected virtual void ConfigureEditor() {
        }

        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                if(XFEditor!=null)
                {
                    XFEditor.Focused -= XFEditorOnFocused;
                    XFEditor.Unfocused -= XFEditorOnFocused;
                    XFEditor.Parent = null;
                }
                // Clears cached references and listeners so the editor no longer calls out to them
                // after disposal.
                nativeView = null;
                DisplayTextProvider = null;
                EditorListener = null;
            }
            base.Dispose(disposing);
        }

    }
}
