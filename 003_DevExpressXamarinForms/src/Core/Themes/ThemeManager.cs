using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DevExpress.XamarinForms.Core.Themes {
    public static class ThemeManager {
        static readonly List<ResourceDictionary> styleDictionaries = new List<ResourceDictionary>();

        internal static void RegisterStyles<TStyles>() where TStyles : ResourceDictionary, new() {
            lock(styleDictionaries) {
                foreach(ResourceDictionary registered in styleDictionaries)
                    if(registered.GetType() == typeof(TStyles))
                        return;
                styleDictionaries.Add(new TStyles());
            }
        }

        public static void Initialize(Element element) {
            var styles = new Stack<Style>();
            for(Type type = element.GetType(); type != null; type = type.BaseType) {
                Style style = FindStyle(type);
                if(style != null)
                    styles.Push(style);
            }
            foreach(Style style in styles) {
                foreach(Setter setter in style.Setters) {
                    var resource = setter.Value as DynamicResource;
                    if(resource != null)
                        element.SetDynamicResource(setter.Property, resource.Key);
                    else
                        element.SetValue(setter.Property, setter.Value);
                }
            }
        }

        static Style FindStyle(Type type) {
            lock(styleDictionaries) {
                foreach(ResourceDictionary styles in styleDictionaries) {
                    object value;
                    if(styles.TryGetValue(type.FullName, out value) && value is Style)
                        return (Style)value;
                }
            }
            return null;
        }
    }
}
