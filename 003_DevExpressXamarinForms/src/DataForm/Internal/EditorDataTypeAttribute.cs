/*
 * Base for single-use field or property attributes that carry a fixed EditorType and build a
 * DataFormItem through CreateItem. Setters call OnPropertySet so that IsPropertySet can tell an
 * assigned property from one left at its default, even when the assigned value is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xamarin.Forms;
using DevExpress.XamarinForms.DataForm.Validation;
using DevExpress.XamarinForms.Editors.Native;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Themes;

namespace DevExpress.XamarinForms.DataForm.Internal
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public abstract class EditorDataTypeAttribute : Attribute
    {
        string automationId;
        internal EditorDataTypeAttribute(EditorType editorType)
        {
            EditorType = editorType;
        }

        public string AutomationId
        {
            get { return automationId; }
            set
            {
                automationId = value;
                // With no argument, CallerMemberName supplies "AutomationId", the same name that
                // IsPropertySet is later asked about.
                OnPropertySet();
            }
        }
        HashSet<string> PropertiesWereSet { get; } = new HashSet<string>();
        internal EditorType EditorType { get; }

        internal bool IsPropertySet(string propertyName)
        {
            return PropertiesWereSet.Contains(propertyName);
        }
        protected void OnPropertySet([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // An empty name is ignored, and repeated assignments record the name only once.
            if(!string.IsNullOrEmpty(propertyName) && !PropertiesWereSet.Contains(propertyName))
                PropertiesWereSet.Add(propertyName);
        }
        internal abstract DataFormItem CreateItem();
    }
}
