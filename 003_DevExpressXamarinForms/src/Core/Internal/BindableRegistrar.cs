/*
 * Declares Xamarin.Forms bindable properties fluently from a property lambda. A registrar for the
 * owner type creates a builder named after the member in the expression. The builder collects a
 * default value, a default binding mode and a change handler, and AsProperty turns these into a
 * BindableProperty. Settings can be chained in any order, and a later WhenChanged call replaces an
 * earlier one.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Internal {
    public static class BindableRegistrar {
        public static BindableRegistrar<T> New<T>() where T : BindableObject {
            return new BindableRegistrar<T>();
        }

        /// <summary>
        /// Extension form of Create, which lets an instance from New be used as
        /// registrar.Register(x =&gt; x.Text).
        /// </summary>
        public static BindablePropertyBuilder<T, TProperty> Register<T, TProperty>(this BindableRegistrar<T> registrar, Expression<Func<T, TProperty>> property) where T : BindableObject {
            return registrar.Create(property);
        }
    }

    public class BindableRegistrar<T> where T : BindableObject {
        /// <summary>
        /// Builds the same builder as Create, but needs no registrar instance.
        /// </summary>
        public static BindablePropertyBuilder<T, TProperty> Register<TProperty>(Expression<Func<T, TProperty>> property) {
            return new BindablePropertyBuilder<T, TProperty>(BindingUtils.GetPropertyName(property));
        }

        public BindablePropertyBuilder<T, TProperty> Create<TProperty>(Expression<Func<T, TProperty>> property) {
            return new BindablePropertyBuilder<T, TProperty>(BindingUtils.GetPropertyName(property));
        }
    }

    public class BindablePropertyBuilder<T, TProperty> where T : BindableObject {
        readonly string propertyName;
        TProperty defaultValue;
        /// <summary>
        /// Stays OneWay unless WithDefaultBinding changes it, and defaultValue stays
        /// default(TProperty) unless WithDefaultValue sets it.
        /// </summary>
        BindingMode defaultBindingMode = BindingMode.OneWay;
        Action<T, TProperty, TProperty> changed;

        internal BindablePropertyBuilder(string propertyName) {
            this.propertyName = propertyName;
        }

        public BindablePropertyBuilder<T, TProperty> WithDefaultValue(TProperty value) {
            defaultValue = value;
            return this;
        }

        public BindablePropertyBuilder<T, TProperty> WithDefaultBinding(BindingMode mode) {
            defaultBindingMode = mode;
            return this;
        }

        public BindablePropertyBuilder<T, TProperty> WhenChanged(Action<T> handler) {
            // Adapts the owner-only handler to the three-argument shape and ignores the old and
            // new values.
            changed = (owner, oldValue, newValue) => handler(owner);
            return this;
        }

        public BindablePropertyBuilder<T, TProperty> WhenChanged(Action<T, TProperty, TProperty> handler) {
            changed = handler;
            return this;
        }

        public BindableProperty AsProperty() {
            // The handler is captured here, so a WhenChanged call made after AsProperty does not
            // affect a property that was already created.
            var handler = changed;
            BindableProperty.BindingPropertyChangedDelegate propertyChanged = null;
            if(handler != null)
                propertyChanged = (bindable, oldValue, newValue) => handler((T)bindable, (TProperty)oldValue, (TProperty)newValue);
            return BindableProperty.Create(propertyName, typeof(TProperty), typeof(T), defaultValue, defaultBindingMode, propertyChanged: propertyChanged);
        }
    }
}
