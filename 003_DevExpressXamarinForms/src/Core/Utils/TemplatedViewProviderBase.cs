/*
 * Builds native views from a Xamarin.Forms DataTemplate, one per data item. Subclasses decide how
 * a renderer is created for an element and which native view that renderer exposes. Each native
 * view handed out is mapped to its element and renderer. EnableView uses that map to copy the
 * parent's enabled state, and Dispose uses it to dispose the renderers.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Utils {
    public abstract class TemplatedViewProviderBase<TView, TRenderer> : IDisposable where TView : class {
        readonly Element parent;
        readonly DataTemplate template;
        readonly bool isContent;
        readonly Dictionary<TView, KeyValuePair<VisualElement, TRenderer>> views = new Dictionary<TView, KeyValuePair<VisualElement, TRenderer>>();

        protected TemplatedViewProviderBase(Element parent, DataTemplate template, bool isContent) {
            this.parent = parent;
            this.template = template;
            this.isContent = isContent;
        }

        protected abstract TRenderer CreateRenderer(VisualElement element);
        protected abstract TView GetNativeView(TRenderer renderer);

        public TView RequestView(object item) {
            // A DataTemplateSelector picks a template per item, with parent passed as the
            // container.
            var itemTemplate = template is DataTemplateSelector selector ? selector.SelectTemplate(item, parent) : template;
            var content = itemTemplate.CreateContent();
            // The template must produce a View or a ViewCell, in which case the cell's View is
            // used. Any other content fails at the cast.
            var element = content as View ?? ((ViewCell)content).View;
            element.BindingContext = item;
            // The element joins the parent's logical tree only in content mode.
            if(isContent)
                element.Parent = parent;
            var renderer = CreateRenderer(element);
            var view = GetNativeView(renderer);
            // Indexer assignment means a repeated native view replaces its earlier entry instead
            // of throwing.
            views[view] = new KeyValuePair<VisualElement, TRenderer>(element, renderer);
            return view;
        }

        public void EnableView(TView view) {
            if(views.TryGetValue(view, out var entry))
                entry.Key.IsEnabled = (parent as VisualElement)?.IsEnabled ?? true;
        }

        public void Dispose() {
            foreach(var entry in views.Values)
                (entry.Value as IDisposable)?.Dispose();
            views.Clear();
        }
    }
}
