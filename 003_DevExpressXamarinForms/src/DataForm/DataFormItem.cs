/*
 * Provides the abstract base for one field of a data form. It holds bindable settings for the
 * label, editor, layout and styling, and binds the item to a single property of a source object.
 * Values are read and written through PropertyAccessor against SourceObject, and display text is
 * that value formatted with DisplayFormat. Layout and styling setters go through
 * SetValueAndRemember, while GetActualValue returns null for any name absent from
 * PropertiesWereSet. Changing FieldName asks the generator found for the current SourceObject to
 * reset this item's data provider. Subclasses supply the editor kind, the fallback property type
 * and the editor control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Utils;

namespace DevExpress.XamarinForms.DataForm {
	public abstract class DataFormItem : DataForm.Internal.ActualSettingsBase {
		/// <summary>
		/// Shared default for RowOrder and ItemOrderInRow; -1 sits below any non-negative order
		/// value.
		/// </summary>
		internal const int DefaultRowOrder = -1;

		private object sourceObject;
		/// <summary>
		/// Initialized once per instance, so each item draws its own value from
		/// DataFormItemIdGenerator.GetNext() at construction.
		/// </summary>
		internal string Id { get; } = DataFormItemIdGenerator.GetNext();

		/// <summary>
		/// Each concrete item states which editor kind it stands for.
		/// </summary>
		internal abstract EditorType EditorType { get; }

		/// <summary>
		/// Defaults to DataFormGroup.DefaultGroupName; GetGroupName also falls back to that name
		/// when this is set to null or empty.
		/// </summary>
		public static readonly BindableProperty GroupNameProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.GroupName, DataFormGroup.DefaultGroupName);

		public string GroupName {
			get { return (string)GetValue(GroupNameProperty); }
			set { SetValue(GroupNameProperty, value); }
		}

		/// <summary>
		/// The propertyChanged callback runs on every change of the field name and resets the
		/// item's data provider through the generator for SourceObject.
		/// </summary>
		public static readonly BindableProperty FieldNameProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.FieldName, string.Empty, propertyChanged: UpdatePropertyData);

		public string FieldName {
			get { return (string)GetValue(FieldNameProperty); }
			set { SetValue(FieldNameProperty, value); }
		}

		public static readonly BindableProperty IsReadOnlyProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, bool>(o => o.IsReadOnly, false);

		public bool IsReadOnly {
			get { return (bool)GetValue(IsReadOnlyProperty); }
			set { SetValue(IsReadOnlyProperty, value); }
		}

		public static readonly BindableProperty IsVisibleProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, bool>(o => o.IsVisible, true);

		public bool IsVisible {
			get { return (bool)GetValue(IsVisibleProperty); }
			set { SetValue(IsVisibleProperty, value); }
		}

		/// <summary>
		/// Properties registered through SettingsBindingUtils pair with setters that call
		/// SetValueAndRemember. Those registered through BindingUtils use plain SetValue, so
		/// GetActualValue treats the two groups differently.
		/// </summary>
		public static readonly BindableProperty IsLabelVisibleProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, bool>(o => o.IsLabelVisible, false);

		public bool IsLabelVisible {
			get { return (bool)GetValue(IsLabelVisibleProperty); }
			set { SetValueAndRemember(IsLabelVisibleProperty, value); }
		}

		public static readonly BindableProperty LabelIconProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, ImageSource>(o => o.LabelIcon, default(ImageSource));

		public ImageSource LabelIcon {
			get { return (ImageSource)GetValue(LabelIconProperty); }
			set { SetValue(LabelIconProperty, value); }
		}

		public static readonly BindableProperty LabelTextProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.LabelText, (string)null);

		public string LabelText {
			get { return (string)GetValue(LabelTextProperty); }
			set { SetValue(LabelTextProperty, value); }
		}

		/// <summary>
		/// The CLR wrapper for this property appears further down, after HelpText.
		/// </summary>
		public static readonly BindableProperty LabelPositionProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, DataFormLabelPosition>(o => o.LabelPosition, DataFormLabelPosition.Left);

		public static readonly BindableProperty HelpTextProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.HelpText, (string)null);

		public string HelpText {
			get { return (string)GetValue(HelpTextProperty); }
			set { SetValue(HelpTextProperty, value); }
		}

		public DataFormLabelPosition LabelPosition {
			get { return (DataFormLabelPosition)GetValue(LabelPositionProperty); }
			set { SetValueAndRemember(LabelPositionProperty, value); }
		}

		public static readonly BindableProperty LabelHorizontalAlignmentProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, LayoutAlignment>(o => o.LabelHorizontalAlignment, LayoutAlignment.Start);

		public LayoutAlignment LabelHorizontalAlignment {
			get { return (LayoutAlignment)GetValue(LabelHorizontalAlignmentProperty); }
			set { SetValueAndRemember(LabelHorizontalAlignmentProperty, value); }
		}

		/// <summary>
		/// The defaultValueCreator computes the default per instance from the subclass's
		/// DefaultDisplayFormat override instead of one shared value.
		/// </summary>
		public static readonly BindableProperty DisplayFormatProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.DisplayFormat, null, defaultValueCreator: GetDefaultDisplayFormat);

		public string DisplayFormat {
			get { return (string)GetValue(DisplayFormatProperty); }
			set { SetValue(DisplayFormatProperty, value); }
		}

		/// <summary>
		/// Returns null when the bindable is not a DataFormItem, or when the subclass keeps the
		/// base DefaultDisplayFormat, which is null.
		/// </summary>
		static object GetDefaultDisplayFormat(BindableObject bindable) {
			var item = bindable as DataFormItem;
			return item?.DefaultDisplayFormat;
		}

		/// <summary>
		/// Starts at DefaultRowOrder (-1) until a row order is assigned.
		/// </summary>
		public static readonly BindableProperty RowOrderProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, int>(o => o.RowOrder, DataFormItem.DefaultRowOrder);

		public int RowOrder {
			get { return (int)GetValue(RowOrderProperty); }
			set { SetValue(RowOrderProperty, value); }
		}

		public static readonly BindableProperty ItemOrderInRowProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, int>(o => o.ItemOrderInRow, DataFormItem.DefaultRowOrder);

		public int ItemOrderInRow {
			get { return (int)GetValue(ItemOrderInRowProperty); }
			set { SetValue(ItemOrderInRowProperty, value); }
		}

		/// <summary>
		/// An item covers one row unless a larger span is set.
		/// </summary>
		public static readonly BindableProperty RowSpanProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, int>(o => o.RowSpan, 1);

		public int RowSpan {
			get { return (int)GetValue(RowSpanProperty); }
			set { SetValue(RowSpanProperty, value); }
		}

		/// <summary>
		/// The default is default(GridLength), not a star or auto length.
		/// </summary>
		public static readonly BindableProperty LabelWidthProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, GridLength>(o => o.LabelWidth, defaultValue: default(GridLength));

		public GridLength LabelWidth {
			get { return (GridLength)GetValue(LabelWidthProperty); }
			set { SetValueAndRemember(LabelWidthProperty, value); }
		}
		/// <summary>
		/// The min and max label widths, like the editor ones below, default to 0.
		/// </summary>
		public static readonly BindableProperty LabelMinWidthProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.LabelMinWidth, 0);

		public double LabelMinWidth {
			get { return (double)GetValue(LabelMinWidthProperty); }
			set { SetValueAndRemember(LabelMinWidthProperty, value); }
		}

		public static readonly BindableProperty LabelMaxWidthProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.LabelMaxWidth, 0);

		public double LabelMaxWidth {
			get { return (double)GetValue(LabelMaxWidthProperty); }
			set { SetValueAndRemember(LabelMaxWidthProperty, value); }
		}

		public static readonly BindableProperty EditorWidthProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, DataFormItemLength>(o => o.EditorWidth, defaultValue: default(DataFormItemLength));

		public DataFormItemLength EditorWidth {
			get { return (DataFormItemLength)GetValue(EditorWidthProperty); }
			set { SetValueAndRemember(EditorWidthProperty, value); }
		}

		public static readonly BindableProperty EditorMinWidthProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.EditorMinWidth, 0);

		public double EditorMinWidth {
			get { return (double)GetValue(EditorMinWidthProperty); }
			set { SetValueAndRemember(EditorMinWidthProperty, value); }
		}

		public static readonly BindableProperty EditorMaxWidthProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.EditorMaxWidth, 0);

		public double EditorMaxWidth {
			get { return (double)GetValue(EditorMaxWidthProperty); }
			set { SetValueAndRemember(EditorMaxWidthProperty, value); }
		}

		public static readonly BindableProperty PaddingProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, Thickness>(o => o.Padding, default(Thickness));

		public Thickness Padding {
			get { return (Thickness)GetValue(PaddingProperty); }
			set { SetValueAndRemember(PaddingProperty, value); }
		}

		public static readonly BindableProperty LabelIndentProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.LabelIndent, 0);

		public double LabelIndent {
			get { return (double)GetValue(LabelIndentProperty); }
			set { SetValueAndRemember(LabelIndentProperty, value); }
		}

		public static readonly BindableProperty BackgroundColorProperty =
			BindingUtils.Instance.CreateBindableProperty<DataFormItem, Color>(o => o.BackgroundColor, default(Color));

		public Color BackgroundColor {
			get { return (Color)GetValue(BackgroundColorProperty); }
			set { SetValue(BackgroundColorProperty, value); }
		}

		public static readonly BindableProperty LabelColorProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, Color>(o => o.LabelColor, default(Color));

		public Color LabelColor {
			get { return (Color)GetValue(LabelColorProperty); }
			set { SetValueAndRemember(LabelColorProperty, value); }
		}

		public static readonly BindableProperty ErrorColorProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, Color>(o => o.ErrorColor, default(Color));

		public Color ErrorColor {
			get { return (Color)GetValue(ErrorColorProperty); }
			set { SetValueAndRemember(ErrorColorProperty, value); }
		}

		public static readonly BindableProperty HelpTextColorProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, Color>(o => o.HelpTextColor, default(Color));

		public Color HelpTextColor {
			get { return (Color)GetValue(HelpTextColorProperty); }
			set { SetValueAndRemember(HelpTextColorProperty, value); }
		}

		public static readonly BindableProperty LabelFontSizeProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.LabelFontSize, 0);

		public double LabelFontSize {
			get { return (double)GetValue(LabelFontSizeProperty); }
			set { SetValueAndRemember(LabelFontSizeProperty, value); }
		}

		public static readonly BindableProperty BottomTextFontSizeProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.BottomTextFontSize, 0);

		public double BottomTextFontSize {
			get { return (double)GetValue(BottomTextFontSizeProperty); }
			set { SetValueAndRemember(BottomTextFontSizeProperty, value); }
		}

		public static readonly BindableProperty LabelFontAttributesProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, FontAttributes>(o => o.LabelFontAttributes, FontAttributes.None);

		public FontAttributes LabelFontAttributes {
			get { return (FontAttributes)GetValue(LabelFontAttributesProperty); }
			set { SetValueAndRemember(LabelFontAttributesProperty, value); }
		}

		public static readonly BindableProperty BottomTextFontAttributesProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, FontAttributes>(o => o.BottomTextFontAttributes, FontAttributes.None);

		public FontAttributes BottomTextFontAttributes {
			get { return (FontAttributes)GetValue(BottomTextFontAttributesProperty); }
			set { SetValueAndRemember(BottomTextFontAttributesProperty, value); }
		}

		public static readonly BindableProperty LabelFontFamilyProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.LabelFontFamily, null);

		public string LabelFontFamily {
			get { return (string)GetValue(LabelFontFamilyProperty); }
			set { SetValueAndRemember(LabelFontFamilyProperty, value); }
		}

		public static readonly BindableProperty BottomTextFontFamilyProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.BottomTextFontFamily, null);

		public string BottomTextFontFamily {
			get { return (string)GetValue(BottomTextFontFamilyProperty); }
			set { SetValueAndRemember(BottomTextFontFamilyProperty, value); }
		}

		/// <summary>
		/// The wrapper sits above its BindableProperty field; the static field is still initialized
		/// before any instance can call the getter.
		/// </summary>
		public bool ReserveBottomTextLine {
			get { return (bool)GetValue(ReserveBottomTextLineProperty); }
			set { SetValueAndRemember(ReserveBottomTextLineProperty, value); }
		}

		public static readonly BindableProperty ReserveBottomTextLineProperty =
			DataForm.Internal.SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, bool>(o => o.ReserveBottomTextLine, false);

		/// <summary>
		/// The following are plain fields, not bindable properties, so assigning them raises no
		/// property-change callbacks.
		/// </summary>
		bool isAutoGenerated;
		internal bool IsAutoGenerated {
			get { return isAutoGenerated; }
			set { isAutoGenerated = value; }
		}

		PropertyAccessor propertyAccessor;
		internal PropertyAccessor PropertyAccessor {
			get { return propertyAccessor; }
			set { propertyAccessor = value; }
		}
			
		IEnumerable<System.Attribute> customAttributes;
		internal IEnumerable<System.Attribute> CustomAttributes {
			get { return customAttributes; }
			set { customAttributes = value; }
		}
	   
		/// <summary>
		/// Null means ConfigureEditor leaves the editor's own BoxMode untouched.
		/// </summary>
		BoxMode? boxMode;
		internal BoxMode? BoxMode {
			get { return boxMode; }
			set { boxMode = value; }
		}

		/// <summary>
		/// Ignores bindables that are not DataFormItem; otherwise it hands the item to
		/// ApplyPropertyInfo.
		/// </summary>
		static void UpdatePropertyData(BindableObject bindable, object oldvalue, object newvalue) {
			var item = bindable as DataFormItem;
			if(item != null) {
				ApplyPropertyInfo(item);
			}
		}
		/// <summary>
		/// Reads SourceObject at the moment FieldName changes, so the reset uses whatever source
		/// object is assigned at that time.
		/// </summary>
		static void ApplyPropertyInfo(DataFormItem item) {
			DataFormGeneratorProvider.Get(item.SourceObject).ResetItemDataProvider(item);
		}

		/// <summary>
		/// The setter compares by reference and only stores the value. Assigning a new source
		/// object does not reset the data provider; only a FieldName change does.
		/// </summary>
		internal object SourceObject {
			get { return sourceObject; }
			set {
				if(sourceObject == value) return;
				sourceObject = value;
			}
		}

		public DataFormItem() {
		}
		/// <summary>
		/// AutomationId is copied only when the attribute explicitly set it, so an unset attribute
		/// does not overwrite the item's own value.
		/// </summary>
		internal DataFormItem(DataForm.Internal.EditorDataTypeAttribute editorAttribute) {
			if(editorAttribute.IsPropertySet("AutomationId"))
				AutomationId = editorAttribute.AutomationId;
		}
		/// <summary>
		/// Returns null when no PropertyAccessor is assigned. This parameterless overload is
		/// separate from BindableObject.GetValue(BindableProperty).
		/// </summary>
		public object GetValue() {
			return PropertyAccessor?.GetValue(SourceObject);
		}
		/// <summary>
		/// Formats the current source value, taking the same path as the overload that receives a
		/// value.
		/// </summary>
		public virtual string GetDisplayText() {
			return GetDisplayText(GetValue());
		}
		/// <summary>
		/// Formatting uses the instance's DisplayFormat, which may come from the subclass default
		/// through GetDefaultDisplayFormat.
		/// </summary>
		public virtual string GetDisplayText(object newValue) {
			return DisplayTextHelper.Instance.GetDisplayText(DisplayFormat, newValue);
		}

		/// <summary>
		/// If the write throws and the property is a value type, it retries with that type's
		/// default instance, for example 0 for an int. For a reference type, or with no accessor,
		/// the exception is dropped and nothing is written. An exception from the retry propagates
		/// to the caller.
		/// </summary>
		public virtual void SetValue(object newValue) {
			try {
				SetValueCore(newValue);
			}
			catch {
				if((PropertyAccessor?.PropertyType.IsValueType).GetValueOrDefault()) {
					SetValueCore(Activator.CreateInstance(PropertyAccessor.PropertyType));
				}
			}
		}
		/// <summary>
		/// With no accessor this does nothing; otherwise it writes into SourceObject.
		/// </summary>
		void SetValueCore(object newValue) {
			PropertyAccessor?.SetValue(SourceObject, newValue);
		}
		/// <summary>
		/// Falls back to the subclass's GetDefaultPropertyType when no accessor or property type is
		/// known. Otherwise it passes the property type through EditorTypeResolver.
		/// </summary>
		internal Type GetActualPropertyType() {
			if(PropertyAccessor == null || PropertyAccessor.PropertyType == null)
				return GetDefaultPropertyType();
			return EditorTypeResolver.GetPropertyType(PropertyAccessor.PropertyType);
		}
		/// <summary>
		/// Treats both null and empty GroupName as the default group.
		/// </summary>
		internal string GetGroupName() {
			if(string.IsNullOrEmpty(GroupName))
				return DataFormGroup.DefaultGroupName;
			return GroupName;
		}
		/// <summary>
		/// A null editor is ignored. AutomationId is copied only if the editor has none set, so an
		/// id given to the editor itself wins. BoxMode applies only to EditBase editors and only
		/// when this item's BoxMode is non-null.
		/// </summary>
		internal virtual void ConfigureEditor(VisualElement editor) {
			if(editor == null) return;
			if(!editor.IsSet(Element.AutomationIdProperty))
				editor.AutomationId = this.AutomationId;
			var editbase = editor as EditBase;
			if(editbase != null) {
				if(BoxMode != null)
					editbase.BoxMode = BoxMode.Value;
			}
		}
		/// <summary>
		/// Used by GetActualPropertyType when no property type can be read from the accessor.
		/// </summary>
		internal abstract Type GetDefaultPropertyType();
		/// <summary>
		/// Each subclass builds its own editor control, which ConfigureEditor can then adjust.
		/// </summary>
		internal abstract VisualElement CreateEditor();

		/// <summary>
		/// Read by the DisplayFormat default-value creator; subclasses override it to supply a
		/// type-specific format.
		/// </summary>
		protected virtual string DefaultDisplayFormat => null;

		/// <summary>
		/// Returns the boxed property value only when propertyName appears in PropertiesWereSet,
		/// and null otherwise. For example, with "LabelColor" absent from that set, the call yields
		/// null instead of default(Color). The caller must pass a name that matches the getter.
		/// </summary>
		internal object GetActualValue<TPropertyType>(Func<DataFormItem, TPropertyType> getPropertyValue, string propertyName) {
			if(!PropertiesWereSet.Contains(propertyName))
				return null;
			return getPropertyValue(this);
		}

		/// <summary>
		/// Supplies the property names used when merging this item's settings.
		/// </summary>
		internal override ICollection<string> GetMergePropertyNames() {
			return DataFormItemMergeSettings.MergePropertyNames;
		}

		/// <summary>
		/// Base items stretch the editor; subclasses may override this with another alignment.
		/// </summary>
		internal virtual LayoutAlignment GetEditorAlignment() {
			return LayoutAlignment.Fill;
		}
	}
}
