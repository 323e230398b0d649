/*
 * Describes one group of a data form: a group name, a sort order, header content and styling,
 * collapse state and row separators, all held as bindable properties so they can be bound or
 * styled. Most setters go through SetValueAndRemember and the rest through plain SetValue, and
 * GetActualValue reports a value only when its name appears in PropertiesWereSet. The group named
 * by DefaultGroupName gets special handling: DefaultGroup builds it with a hidden header, and the
 * IsHeaderVisible getter keeps its header hidden unless it has a CustomHeader.
 */
using Xamarin.Forms;
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.DataForm {
	/// <summary>
	/// Content written directly inside a group element in XAML is assigned to CustomHeader.
	/// </summary>
	[ContentProperty("CustomHeader")]
	public class DataFormGroup : ActualSettingsBase, IDataFormGroup {
		/// <summary>
		/// A group whose GroupName equals this value is treated as the default group by the
		/// IsHeaderVisible getter and by DefaultGroup.
		/// </summary>
		internal const string DefaultGroupName = "<default>";
		internal const int DefaultOrder = 100;
		public string GroupName {get; set;}
        /// <summary>
        /// Every property except CustomHeader and IsCollapsed is created through
        /// SettingsBindingUtils; those two use Core.Internal.BindingUtils.
        /// </summary>
        public static readonly BindableProperty OrderProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
            (DataFormGroup o) => o.Order, DefaultOrder);
		public static readonly BindableProperty ContentPaddingProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.ContentPadding, (Thickness)(-1));
		public static readonly BindableProperty CustomHeaderProperty = Core.Internal.BindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.CustomHeader, (View)null);
		public static readonly BindableProperty EditorHorizontalSpacingProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.EditorHorizontalSpacing, (double)-1);
		public static readonly BindableProperty AllowCollapseProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.AllowCollapse, (bool)true);
		public static readonly BindableProperty IsCollapsedProperty = Core.Internal.BindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.IsCollapsed, (bool)false);
		public static readonly BindableProperty IsHeaderVisibleProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.IsHeaderVisible, (bool)false);
		public static readonly BindableProperty HeaderTextProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.HeaderText, (string)null);
		public static readonly BindableProperty HeaderBackgroundColorProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.HeaderBackgroundColor, default(Color));
		public static readonly BindableProperty HeaderFontAttributesProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.HeaderFontAttributes, FontAttributes.None);
		public static readonly BindableProperty HeaderTextColorProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.HeaderTextColor, default(Color));
		public static readonly BindableProperty HeaderFontFamilyProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.HeaderFontFamily, (string)null);
		public static readonly BindableProperty HeaderFontSizeProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.HeaderFontSize, (double)(-1));
		public static readonly BindableProperty HeaderPaddingProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.HeaderPadding, (Thickness)(-1));
		public static readonly BindableProperty RowSeparatorColorProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.RowSeparatorColor, Color.Transparent);
		public static readonly BindableProperty RowSeparatorThicknessProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.RowSeparatorThickness, (double)0);
		public static readonly BindableProperty IsLastRowSeparatorVisibleProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup o) => o.IsLastRowSeparatorVisible, false);
		internal static readonly BindableProperty ContentBackgroundColorProperty = SettingsBindingUtils.Instance.CreateBindableProperty(
			(DataFormGroup it) => it.ContentBackgroundColor, default(Color));

		public string HeaderText {
			get { return (string)GetValue(HeaderTextProperty); }
			set { SetValue(HeaderTextProperty, value); }
		}
		/// <summary>
		/// Order uses plain SetValue, so GetActualValue only reports it if its name is in
		/// PropertiesWereSet.
		/// </summary>
		public int Order {
			get { return (int)GetValue(OrderProperty); }
			set { SetValue(OrderProperty, value); }
		}
		/// <summary>
		/// AllowCollapse, ContentPadding, EditorHorizontalSpacing and the header styling setters
		/// all call SetValueAndRemember. HeaderText, Order, IsCollapsed, CustomHeader and the row
		/// separator setters call plain SetValue.
		/// </summary>
		public bool AllowCollapse {
			get { return (bool)GetValue(AllowCollapseProperty); }
			set { SetValueAndRemember(AllowCollapseProperty, value); }
		}
		public bool IsCollapsed {
			get { return (bool)GetValue(IsCollapsedProperty); }
			set { SetValue(IsCollapsedProperty, value); }
		}
		public Thickness ContentPadding {
			get { return (Thickness)GetValue(ContentPaddingProperty); }
			set { SetValueAndRemember(ContentPaddingProperty, value); }
		}
		public bool IsHeaderVisible {
			get { 
				// The stored value is ignored for the default group while CustomHeader is null.
				// For example, GroupName "<default>" with IsHeaderVisible set to true still reads
				// false, but once a CustomHeader view is assigned the stored true is returned.
				if(GroupName == DefaultGroupName && CustomHeader == null) return false;
				return (bool)GetValue(IsHeaderVisibleProperty);
			}
			set { SetValueAndRemember(IsHeaderVisibleProperty, value); }
		}
		public Color HeaderBackgroundColor {
			get { return (Color)GetValue(HeaderBackgroundColorProperty); }
			set { SetValueAndRemember(HeaderBackgroundColorProperty, value); }
		}
		public FontAttributes HeaderFontAttributes {
			get { return (FontAttributes)GetValue(HeaderFontAttributesProperty); }
			set { SetValueAndRemember(HeaderFontAttributesProperty, value); }
		}
		public Color HeaderTextColor {
			get { return (Color)GetValue(HeaderTextColorProperty); }
			set { SetValueAndRemember(HeaderTextColorProperty, value); }
		}
		public string HeaderFontFamily {
			get { return (string)GetValue(HeaderFontFamilyProperty); }
			set { SetValueAndRemember(HeaderFontFamilyProperty, value); }
		}
		public double HeaderFontSize {
			get { return (double)GetValue(HeaderFontSizeProperty); }
			set { SetValueAndRemember(HeaderFontSizeProperty, value); } 
		}
		public Thickness HeaderPadding {
			get { return (Thickness)GetValue(HeaderPaddingProperty); }
			set { SetValueAndRemember(HeaderPaddingProperty, value); }
		}
		/// <summary>
		/// Setting this can change what IsHeaderVisible returns for the default group.
		/// </summary>
		public View CustomHeader {
			get { return (View)GetValue(CustomHeaderProperty); }
			set { SetValue(CustomHeaderProperty, value); }
		}
		public double EditorHorizontalSpacing {
			get { return (double)GetValue(EditorHorizontalSpacingProperty); }
			set { SetValueAndRemember(EditorHorizontalSpacingProperty, value); }
		}
		public Color RowSeparatorColor {
			get { return (Color)GetValue(RowSeparatorColorProperty); }
			set { SetValue(RowSeparatorColorProperty, value); }
		}
		public double RowSeparatorThickness {
			get { return (double)GetValue(RowSeparatorThicknessProperty); }
			set { SetValue(RowSeparatorThicknessProperty, value); }
		}
		public bool IsLastRowSeparatorVisible {
			get { return (bool)GetValue(IsLastRowSeparatorVisibleProperty); }
			set { SetValue(IsLastRowSeparatorVisibleProperty, value); }
		}
        internal Color ContentBackgroundColor {
			get { return (Color)GetValue(ContentBackgroundColorProperty); }
			set { SetValue(ContentBackgroundColorProperty, value); }
		}

		/// <summary>
		/// GroupName stays null here, and Order reads its bindable default of DefaultOrder.
		/// </summary>
		public DataFormGroup() {

		}
		public DataFormGroup(string name) {
			GroupName = name;
			// This assigns the same value as the bindable default, but it stores the value
			// explicitly on the instance.
			Order = DefaultOrder;
		}
		internal static DataFormGroup DefaultGroup() {
			// The -2 Order is below DefaultOrder, and the header is hidden both by the stored
			// false and by the getter rule for this name.
			return new DataFormGroup(DefaultGroupName) { IsHeaderVisible = false, Order = -2 };
		}
        /// <summary>
        /// Returns null when propertyName is absent from PropertiesWereSet, so an unset property
        /// reads as null and not as its default. Otherwise it calls the delegate on this group and
        /// boxes the result, for example a bool.
        /// </summary>
        internal object GetActualValue<TPropertyType>(System.Func<DataFormGroup, TPropertyType> getPropertyValue, string propertyName) {
            if(!PropertiesWereSet.Contains(propertyName))
                return null;
            return getPropertyValue(this);
        }
        /// <summary>
        /// Merging is driven by the name list in DataFormGroupItemMergeSettings, not by a list kept
        /// on this class.
        /// </summary>
        internal override System.Collections.Generic.ICollection<string> GetMergePropertyNames() {
            return DataFormGroupItemMergeSettings.MergePropertyNames;
        }
        
	}
}
