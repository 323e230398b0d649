/*
 * Records, once per name, which of a subclass's merge-relevant properties (the names from
 * GetMergePropertyNames) have been assigned. It raises PropertyChanged when a name is first
 * recorded; OnPropertyChanged also records names on ordinary changes.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm.Internal
{
    public abstract class ActualSettingsBase : Element
    {
        /// <summary>
        /// Names are only ever added here, so a property stays counted as set even after it is
        /// assigned its default again.
        /// </summary>
        internal HashSet<string> PropertiesWereSet { get; } = new HashSet<string>();

        internal abstract ICollection<string> GetMergePropertyNames();

        /// <summary>
        /// If SetValue raised a change, OnPropertyChanged has already recorded the name, and
        /// StoreDerivedOptions returns false here. So the extra notification fires only when this
        /// call is the first to record the name, such as when the new value equals the current one.
        /// </summary>
        protected void SetValueAndRemember(BindableProperty property, object newValue)
        {
            this.SetValue(property, newValue);
            if (StoreDerivedOptions(property.PropertyName))
                RaiseOnPropertyChanged(property.PropertyName);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            StoreDerivedOptions(propertyName);
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Returns true only for a non-empty name that is in the merge list and not yet recorded;
        /// null, unlisted or repeated names return false.
        /// </summary>
        internal bool StoreDerivedOptions(string propertyName)
        {
            if(string.IsNullOrEmpty(propertyName) || !GetMergePropertyNames().Contains(propertyName))
                return false;
            if(PropertiesWereSet.Contains(propertyName))
                return false;
            PropertiesWereSet.Add(propertyName);
            return true;
        }

        /// <summary>
        /// Calls the base notification directly, skipping the override's recording step.
        /// </summary>
        internal void RaiseOnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
        }
    }
}
