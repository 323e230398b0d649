/*
 * Creates bindable properties for settings classes by delegating to BindingUtils while wrapping
 * the validation callback. Before any caller-supplied validation runs, an ActualSettingsBase
 * target records the property name through StoreDerivedOptions and raises PropertyChanged the
 * first time that name is recorded. A single shared instance is reached through Instance.
 */
using DevExpress.XamarinForms.Core.Internal;
using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm.Internal
{
    class SettingsBindingUtils
    {
        /// <summary>
        /// Created on first access to Instance and reused afterwards; the protected constructor
        /// leaves subclasses as the only other way to make one.
        /// </summary>
        static SettingsBindingUtils instance;

        public static SettingsBindingUtils Instance
        {
            get
            {
                if(instance == null)
                    instance = new SettingsBindingUtils();
                return instance;
            }
        }
        protected SettingsBindingUtils() { }
        public BindableProperty CreateBindableProperty<TDeclarer, TProperty>(Expression<Func<TDeclarer, TProperty>> property, TProperty defaultValue = default(TProperty), BindingMode defaultBindingMode = BindingMode.OneWay, BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null, BindableProperty.CoerceValueDelegate coerceValue = null, BindableProperty.BindingPropertyChangingDelegate propertyChanging = null, BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null)
        {
            return BindingUtils.Instance.CreateBindableProperty(property, defaultValue, defaultBindingMode,
                 (bindable, value) =>
                 {
                     // Targets that are not ActualSettingsBase skip the recording step and only
                     // run validateValue.
                     var dataFormSettings = bindable as ActualSettingsBase;
                     if (dataFormSettings != null)
                     {
                         var propertyName = GetPropertyName(property);
                         if (!string.IsNullOrEmpty(propertyName))
                         {
                             // This notification fires once per name; after that, only the normal
                             // change notification reports the property.
                             if (dataFormSettings.StoreDerivedOptions(propertyName))
                             {
                                 dataFormSettings.RaiseOnPropertyChanged(propertyName);
                             }
                         }
                     }
                     // With no validateValue supplied, every value is accepted.
                     if (validateValue != null)
                         return validateValue(bindable, value);
                     return true;
                 },
                 propertyChanged, coerceValue, propertyChanging, defaultValueCreator);
        }
        /// <summary>
        /// Expects the expression body to be a member access, as in it =&gt; it.Foo giving "Foo".
        /// The same name is used for both recording and notification.
        /// </summary>
        string GetPropertyName<TDeclarer, TProperty>(Expression<Func<TDeclarer, TProperty>> property)
        {
           return (property.Body as MemberExpression).Member.Name;
        }
    }
}
