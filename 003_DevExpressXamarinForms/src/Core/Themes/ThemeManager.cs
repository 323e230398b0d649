/*
 * Keeps a process-wide list of style dictionaries, one per dictionary type, and applies the styles
 * they hold to elements by type name. Initialize gathers the style for each type in the element's
 * class chain and applies them from the base type down, binding dynamic resources and copying
 * plain values. When a dynamically bound property changes, the registered handlers get a single
 * notification on the main thread. Each list is guarded by a lock on itself, and handlers are
 * called outside the lock.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DevExpress.XamarinForms.Core.Themes {
    public static class ThemeManager {
        static readonly List<ResourceDictionary> styleDictionaries = new List<ResourceDictionary>();
        /// <summary>
        /// Handlers are held weakly: renderers register themselves and never unregister.
        /// </summary>
        static readonly List<WeakReference<IThemeChangingHandler>> themeChangedHandlers = new List<WeakReference<IThemeChangingHandler>>();
        /// <summary>
        /// Guarded by the handler list's lock; it is true from when RaiseThemeChanged is queued
        /// until that method starts running.
        /// </summary>
        static bool themeChangePending;

        internal static void RegisterStyles<TStyles>() where TStyles : ResourceDictionary, new() {
            lock(styleDictionaries) {
                // Registration is keyed by exact type, so a subclass of a registered dictionary
                // type is added as a separate entry.
                foreach(ResourceDictionary registered in styleDictionaries)
                    if(registered.GetType() == typeof(TStyles))
                        return;
                styleDictionaries.Add(new TStyles());
            }
        }

        public static void AddThemeChangedHandler(IThemeChangingHandler handler) {
            lock(themeChangedHandlers) {
                // Dead references are pruned on every add, so the list does not keep growing with
                // collected handlers.
                themeChangedHandlers.RemoveAll(reference => !reference.TryGetTarget(out _));
                themeChangedHandlers.Add(new WeakReference<IThemeChangingHandler>(handler));
            }
        }

        /// <summary>
        /// Properties set from a theme resource change when the theme dictionary in scope changes;
        /// each such change is reported to the theme-changed handlers.
        /// </summary>
        public static void Initialize(Element element) {
            // The stack reverses the walk from the element's type up to object, so base-type
            // styles are applied first: for B deriving from A, A's setters run before B's, and B's
            // value wins on a shared property.
            var styles = new Stack<Style>();
            for(Type type = element.GetType(); type != null; type = type.BaseType) {
                Style style = FindStyle(type);
                if(style != null)
                    styles.Push(style);
            }
            var themedProperties = new HashSet<string>();
            foreach(Style style in styles) {
                foreach(Setter setter in style.Setters) {
                    var resource = setter.Value as DynamicResource;
                    if(resource != null) {
                        // Binding by key keeps the value tracking whichever dictionary is in
                        // scope; only the names of these properties are watched.
                        element.SetDynamicResource(setter.Property, resource.Key);
                        themedProperties.Add(setter.Property.PropertyName);
                    } else
                        element.SetValue(setter.Property, setter.Value);
                }
            }
            // A listener is attached only if some property is themed, and each Initialize call on
            // an element attaches another one.
            if(themedProperties.Count > 0)
                element.PropertyChanged += (sender, e) => {
                    if(themedProperties.Contains(e.PropertyName))
                        OnThemeResourceChanged();
                };
        }

        static void OnThemeResourceChanged() {
            lock(themeChangedHandlers) {
                // Nothing is queued while no handlers are registered or while a notification is
                // already pending.
                if(themeChangePending || themeChangedHandlers.Count == 0)
                    return;
                themeChangePending = true;
            }
            // One notification covers all the values that a single theme switch changes.
            Device.BeginInvokeOnMainThread(RaiseThemeChanged);
        }

        static void RaiseThemeChanged() {
            // Live handlers are copied under the lock and called after it is released, so a
            // handler that calls AddThemeChangedHandler does not change the list being enumerated.
            var handlers = new List<IThemeChangingHandler>();
            lock(themeChangedHandlers) {
                // The flag is cleared before the handlers run, so changes they cause queue a fresh
                // notification.
                themeChangePending = false;
                themeChangedHandlers.RemoveAll(reference => !reference.TryGetTarget(out _));
                foreach(WeakReference<IThemeChangingHandler> reference in themeChangedHandlers) {
                    IThemeChangingHandler handler;
                    if(reference.TryGetTarget(out handler))
                        handlers.Add(handler);
                }
            }
            foreach(IThemeChangingHandler handler in handlers)
                handler.OnThemeChanged();
        }

        static Style FindStyle(Type type) {
            lock(styleDictionaries) {
                foreach(ResourceDictionary styles in styleDictionaries) {
                    object value;
                    // Styles are keyed by the type's full name, and the first dictionary in
                    // registration order that holds a Style under that key wins.
                    if(styles.TryGetValue(type.FullName, out value) && value is Style)
                        return (Style)value;
                }
            }
            return null;
        }
    }
}
