/*
 * Creates Xamarin.Forms bindable properties, writable or read-only, whose names come from a
 * member-access lambda rather than a string, with every Forms option passed through. A shared
 * Instance is exposed, and because the constructor is protected, any other instance must come from
 * a subclass.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Internal {
    public class BindingUtils {
        public static BindingUtils Instance { get; } = new BindingUtils();

        protected BindingUtils() { }

        public BindableProperty CreateBindableProperty<TDeclarer, TProperty>(Expression<Func<TDeclarer, TProperty>> property, TProperty defaultValue = default(TProperty), BindingMode defaultBindingMode = BindingMode.OneWay, BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null, BindableProperty.CoerceValueDelegate coerceValue = null, BindableProperty.BindingPropertyChangingDelegate propertyChanging = null, BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null) {
            // The arguments are reordered into Create's positional order, in which
            // propertyChanging comes before coerceValue; this method's own parameter list puts
            // coerceValue first.
            return BindableProperty.Create(GetPropertyName(property), typeof(TProperty), typeof(TDeclarer), defaultValue, defaultBindingMode,
                validateValue, propertyChanged, propertyChanging, coerceValue, defaultValueCreator);
        }

        /// <summary>
        /// The default binding mode here is OneWayToSource, and the returned key is what lets the
        /// declaring class set the read-only value.
        /// </summary>
        public BindablePropertyKey CreateBindablePropertyReadOnly<TDeclarer, TProperty>(Expression<Func<TDeclarer, TProperty>> property, TProperty defaultValue = default(TProperty), BindingMode defaultBindingMode = BindingMode.OneWayToSource, BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null, BindableProperty.CoerceValueDelegate coerceValue = null, BindableProperty.BindingPropertyChangingDelegate propertyChanging = null, BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null) {
            return BindableProperty.CreateReadOnly(GetPropertyName(property), typeof(TProperty), typeof(TDeclarer), defaultValue, defaultBindingMode,
                validateValue, propertyChanged, propertyChanging, coerceValue, defaultValueCreator);
        }

        internal static string GetPropertyName<TDeclarer, TProperty>(Expression<Func<TDeclarer, TProperty>> property) {
            // Only a member-access body works. x => x.Text yields "Text", and x => x.A.B yields
            // only the last name, "B". Any other body, such as a method call, makes the cast throw
            // InvalidCastException.
            return ((MemberExpression)property.Body).Member.Name;
        }
    }
}
