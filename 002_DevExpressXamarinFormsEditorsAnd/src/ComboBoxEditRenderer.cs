/*
 * Connects the Xamarin.Forms ComboBoxEdit element to the native Android combo box. The renderer
 * creates the native control, pushes element properties into it and into an item adapter, and
 * writes native selection, drop-down state and filter text back through the controller. The
 * adapter keeps a filtered copy of the element's collection. Its filter runs a predicate built by
 * FilterExpressionFactory on a worker thread and publishes the result back into the adapter. Items
 * cross into Java wrapped in CSObjectWrapper. With an item template, each row is a Forms view
 * rendered inside a RendererContainer, which measures and lays out the Forms element.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Text;
using global::Android.Content;
using global::Android.Graphics.Drawables;
using global::DevExpress.Xamarin.Android.Editors;
using global::DevExpress.XamarinForms.Core;
using global::Xamarin.Forms;
using global::Xamarin.Forms.Platform.Android;
using global::DevExpress.XamarinForms.Editors.Themes;
using global::Android.Content.Res;
using global::DevExpress.XamarinForms.Core.Utils;
using global::Android.Runtime;
using global::Android.Util;
using global::Android.Views;

namespace DevExpress.XamarinForms.Editors.Android {
	/// <summary>
	/// Most property updates write to the adapter field without a null check, so they depend on
	/// UpdateAdapter having already created an adapter.
	/// </summary>
	class ComboBoxEditRenderer : EditRendererBase<ComboBoxEdit, Xamarin.Android.Editors.ComboBoxEdit, IComboBoxEditController> {
		/// <summary>
		/// A new instance replaces this on every UpdateAdapter call, so settings kept on the
		/// adapter must be reapplied to each new instance.
		/// </summary>
		ItemSourceAdapter adapter;
		protected override bool RequiresInputModeChange { get { return true; } }
		public ComboBoxEditRenderer(Context context) : base(context) {
		}
		/// <summary>
		/// The three native events subscribed here are unsubscribed in Dispose.
		/// </summary>
		protected override Xamarin.Android.Editors.ComboBoxEdit CreateNativeControl() {
			var result = new Xamarin.Android.Editors.ComboBoxEdit(base.Context);
			result.Formatter = new ItemFormatterWrapper(Element.ItemFormatter);
			result.SelectedItemChanged += OnSelectedItemChanged;
			result.DropDownStateChange += OnDropDownStateChange;
			result.FilterTextChanged += OnFilterTextChanged;
			return result;
		}
		/// <summary>
		/// Moves the formatter subscription from the old element to the new one, so only the
		/// element being rendered triggers display-text refreshes.
		/// </summary>
		protected override void OnElementChanged(global::Xamarin.Forms.Platform.Android.ElementChangedEventArgs<ComboBoxEdit> e) {
			base.OnElementChanged(e);
			if(e.OldElement != null) {
				e.OldElement.ItemFormatterChanged -= OnElementItemFormatterChanged;
			}
			if(e.NewElement != null) {
				e.NewElement.ItemFormatterChanged += OnElementItemFormatterChanged;
			}
		}
		/// <summary>
		/// Runs only when disposing is true. It detaches the native and element handlers before the
		/// base disposes the control.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(!disposing) {
				return;
			}
			if(Control != null) {
				Control.SelectedItemChanged -= OnSelectedItemChanged;
				Control.DropDownStateChange -= OnDropDownStateChange;
				Control.FilterTextChanged -= OnFilterTextChanged;
			}
			if(Element != null) {
				Element.ItemFormatterChanged -= OnElementItemFormatterChanged;
			}
			base.Dispose(disposing);
		}
		protected override void OnElementPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e) {
			// Several property names share one update. FilterMode and FilterComparisonType both
			// rebuild the filter predicate, and the two icon names both rebuild the combined icon.
			// Unmatched names fall through to the base renderer.
			switch(e.PropertyName) {
				case "Keyboard":
					UpdateKeyboard();
					break;
				case "ItemTemplate":
					UpdateAdapter();
					break;
				case "SelectedIndex":
					UpdateSelectedIndex();
					break;
				case "IsFilterEnabled":
					UpdateFilterEnabled();
					break;
				case "KeepFocusOnItemSelection":
					UpdateKeepFocusOnItemSelection();
					break;
				case "FilterMode":
				case "FilterComparisonType":
					UpdateFilterExpression();
					break;
				case "IsDropDownOpen":
					UpdateDropDownOpen();
					break;
				case "IsDropDownIconVisible":
					UpdateIsDropDownIconVisible();
					break;
				case "DropDownIcon":
				case "DropUpIcon":
					UpdateDropDownIcon();
					break;
				case "DropDownIconColor":
					UpdateDropDownIconColor();
					break;
				case "DropDownBackgroundColor":
					UpdateDropDownBackgroundColor();
					break;
				case "DropDownSelectedItemBackgroundColor":
					UpdateDropDownSelectedItemBackgroundColor();
					break;
				case "DropDownItemTextColor":
				case "DropDownSelectedItemTextColor":
					UpdateItemTextTint();
					break;
				case "DropDownItemFontSize":
				case "DropDownItemFontAttributes":
				case "DropDownItemFontFamily":
					UpdateDropDownItemFont();
					break;
				case "DropDownItemPadding":
					UpdateDropDownItemPadding();
					break;
				default:
					base.OnElementPropertyChanged(sender, e);
					break;
			}
		}
		protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
			switch(e.IconType) {
				case IconType.DropDown:
				case IconType.DropUp:
					UpdateDropDownIcon();
					break;
				default:
					base.OnIconPropertyChanged(sender, e);
					break;
			}
		}
		/// <summary>
		/// UpdateAdapter comes first because the selected-item background and text-tint updates
		/// below dereference the adapter.
		/// </summary>
		protected override void UpdateAll() {
			UpdateAdapter();
			base.UpdateAll();
			UpdateKeyboard();
			UpdateSelectedIndex();
			UpdateFilterEnabled();
			UpdateKeepFocusOnItemSelection();
			UpdateFilterExpression();
			// With a custom DropDownIcon the icon is hidden first. Every branch of the
			// UpdateDropDownIcon callback then applies IsDropDownIconVisible once the icon is
			// assigned.
			if(Element.DropDownIcon != null) {
				Control.DropDownIconVisible = false;
			} else {
				UpdateIsDropDownIconVisible();
			}
			UpdateDropDownIcon();
			UpdateDropDownBackgroundColor();
			UpdateDropDownSelectedItemBackgroundColor();
			UpdateItemTextTint();
			// The native drop-down state is only forced when the property was explicitly set on
			// the element, so an unset property neither opens nor dismisses it.
			if(Element.IsSet(ComboBoxEdit.IsDropDownOpenProperty)) {
				UpdateDropDownOpen();
			}
		}
		protected override void UpdateHorizontalTextAlignment() {
			base.UpdateHorizontalTextAlignment();
			if(adapter != null) {
				// Rows use the theme style's resolved horizontal alignment combined with vertical
				// centering.
				adapter.HorizontalTextAlignment = AlignmentHelper.ToDroidTextGravity(Element.DefaultThemeStyle.ActualTextHorizontalAlignment, GravityFlags.CenterVertical);
			}
		}
		protected override void UpdateIconsColors() {
			base.UpdateIconsColors();
			UpdateDropDownIconColor();
		}
		protected override void UpdateDisabledIconsColor() {
			base.UpdateDisabledIconsColor();
			Control.DisabledDropDownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, Color.Default);
		}
		/// <summary>
		/// Native events flow back to the element through the controller. SearchText is written
		/// through its property key rather than the public property.
		/// </summary>
		void OnFilterTextChanged(object sender, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.FilterTextChangedEventArgs e) {
			Controller.SetValueFromRenderer(ComboBoxEdit.SearchTextPropertyKey, e.FilterText);
		}
		void OnDropDownStateChange(object sender, global::DevExpress.Xamarin.Android.Editors.DropDownStateChangedEventArgs e) {
			Controller.SetValueFromRenderer(ComboBoxEdit.IsDropDownOpenProperty, e.IsDropDownOpened);
		}
		void OnSelectedItemChanged(object sender, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.SelectedItemChangedEventArgs e) {
			// The element's display text is refreshed from the native control before the new index
			// is written back.
			SetDisplayTextFromNative();
			Controller.SetValueFromRenderer(ComboBoxEdit.SelectedIndexProperty, e.SelectedIndex);
		}
		void UpdateSelectedIndex() {
			Control.SelectedIndex = Element.SelectedIndex;
		}
		/// <summary>
		/// Builds a templated adapter when ItemTemplate is set and a formatter-based one otherwise.
		/// The filter predicate, colors, font and padding live on the adapter instance, so they are
		/// reapplied before the control receives it.
		/// </summary>
		void UpdateAdapter() {
			adapter = Element.ItemTemplate != null 
				? new TemplatedItemSourceAdapter(Context, Element.CollectionWrapper, new TemplatedViewProvider(Element, Element.ItemTemplate, true, Context))
				: new ItemSourceAdapter(Context, Element.CollectionWrapper, Element.ItemFormatter);
			UpdateFilterExpression();
			UpdateDropDownSelectedItemBackgroundColor();
			UpdateItemTextTint();
			UpdateDropDownItemFont();
			UpdateDropDownItemPadding();
			Control.SetAdapter(adapter);
		}
		void UpdateFilterEnabled() {
			Control.FilterEnabled = Element.IsFilterEnabled;
		}
		void UpdateKeepFocusOnItemSelection() {
			Control.KeepFocusOnItemSelection = Element.KeepFocusOnItemSelection;
		}
		/// <summary>
		/// Returns early until an adapter exists. The predicate lambda captures the controller
		/// through a local variable.
		/// </summary>
		void UpdateFilterExpression() {
			if(adapter == null)
				return;
			IComboBoxEditController controller = Controller;
			adapter.ItemsFilter.FilterExpression = FilterExpressionFactory.Create(Element.FilterMode, Element.ItemFormatter, Element.FilterComparisonType, (item, constraint) => controller.SendFilterItemEvent(item, constraint));
		}
		void UpdateDropDownOpen() {
			if(Element.IsDropDownOpen) {
				Control.ShowDropDown();
			} else {
				Control.DismissDropDown();
			}
		}
		/// <summary>
		/// After the icon is shown or hidden, the element is told that its native size may have
		/// changed.
		/// </summary>
		void UpdateIsDropDownIconVisible() {
			Control.DropDownIconVisible = Element.IsDropDownIconVisible;
			Element.NativeSizeChanged();
		}
		void UpdateDropDownIcon() {
			// If neither icon resolves, the icon is cleared. If only one resolves, it is used in
			// every state. If both resolve, drop-up is shown in the checked state and drop-down
			// otherwise. The checked entry is added first because StateListDrawable uses the first
			// entry whose states match.
			UpdateIconCore(Element.DropDownIcon, Element.DropUpIcon, (d1, d2) => {
				if(d1 == null && d2 == null) {
					Control.DropDownIcon = null;
					UpdateIsDropDownIconVisible();
				} else if(d2 == null) {
					Control.DropDownIcon = d1;
					UpdateIsDropDownIconVisible();
				} else if(d1 == null) {
					Control.DropDownIcon = d2;
					UpdateIsDropDownIconVisible();
				} else {
					StateListDrawable list = new StateListDrawable();
					list.AddState(Constants.CheckedState, d2);
					list.AddState(Constants.DefaultState, d1);
					Control.DropDownIcon = list;
					UpdateIsDropDownIconVisible();
				}
			});
		}
		void UpdateDropDownBackgroundColor() {
			Control.DropDownBackgroundColor = (int)Element.DefaultThemeStyle.ActualDropDownBackgroundColor.ToAndroid();
		}
		void UpdateDropDownSelectedItemBackgroundColor() {
			adapter.SelectedItemBackgroundColor = (int)Element.DefaultThemeStyle.ActualDropDownSelectedItemBackgroundColor.ToAndroid();
		}
		void UpdateItemTextTint() {
			// The activated entry comes before the default one because ColorStateList takes the
			// first matching state set, so selected rows use the selected text color.
			adapter.ItemTextTint = new ColorStateList(new[] { Constants.ActivatedState, Constants.DefaultState }, new[] {
				(int)Element.DefaultThemeStyle.ActualDropDownSelectedItemTextColor.ToAndroid(),
				(int)Element.DefaultThemeStyle.ActualDropDownItemTextColor.ToAndroid()
			});
		}
		void UpdateDropDownItemFont() {
			Font font = Core.FontBuilder.CreateFont(Element.DropDownItemFontAttributes, Element.DropDownItemFontFamily, Element.DefaultThemeStyle.ActualDropDownItemFontSize);
			// A default font clears the custom typeface and size so the adapter falls back to its
			// own defaults. Otherwise the size is applied in sp. The list is then invalidated so
			// rows already shown are redrawn.
			if(font == Font.Default) {
				adapter.ItemTypeface = null;
				adapter.ItemTextSize = null;
			} else {
				adapter.ItemTypeface = font.ToTypeface();
				adapter.SetItemTextSize(ComplexUnitType.Sp, font.ToScaledPixel());
			}
			Control.InvalidateDropDownList();
		}
		void UpdateDropDownItemPadding() {
			// Padding is applied in dip only when the controller reports it was set. Otherwise the
			// adapter's padding is reset.
			if(Controller.IsDropDownItemPaddingSet()) {
				var padding = Element.DropDownItemPadding;
				adapter.SetItemPaddingRelative(ComplexUnitType.Dip, (float)padding.Left, (float)padding.Top, (float)padding.Right,
					(float)padding.Bottom);
			} else {
				adapter.ResetItemPadding();
			}
		}
		void UpdateKeyboard() {
			Control.InputType = Element.Keyboard.ToInputType();
		}
		/// <summary>
		/// The native control reformats its text first, and the element's display text is then read
		/// from it.
		/// </summary>
		void OnElementItemFormatterChanged(object sender, System.EventArgs e) {
			Control.RefreshDisplayText();
			SetDisplayTextFromNative();
		}
		void UpdateDropDownIconColor() {
			Control.DropDownIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, Element.DropDownIconColor);
		}
	}
	/// <summary>
	/// Lets the native control format items with the Forms formatter. Items arrive as
	/// CSObjectWrapper, and any other object formats to null.
	/// </summary>
	class ItemFormatterWrapper : Java.Lang.Object, Xamarin.Android.Editors.ComboBoxEdit.IFormatter {
		ItemFormatter formatter;
		public ItemFormatterWrapper(ItemFormatter formatter) {
			this.formatter = formatter;
		}
		public string Format(Java.Lang.Object jitem) {
			var wrapper = jitem as CSObjectWrapper;
			if(wrapper == null) {
				return null;
			}
			return formatter.Format(wrapper.item);
		}
	}
	static class FilterExpressionFactory {
		/// <summary>
		/// Returns a predicate that formats the item and compares the text with the constraint
		/// using comparisonType. For example, with OrdinalIgnoreCase and an item formatted as
		/// "Apple", constraint "ap" passes StartsWith, fails EndsWith and passes Contains. Any
		/// other mode throws.
		/// </summary>
		public static Func<object, string, bool> Create(FilterMode mode, ItemFormatter formatter, StringComparison comparisonType, Func<object, string, bool> customFilter) {
			switch(mode) {
				case FilterMode.StartsWith:
					return (item, constraint) => {
						string itemData = formatter.Format(item);
						return itemData.StartsWith(constraint, comparisonType);
					};
				case FilterMode.EndsWith:
					return (item, constraint) => {
						string itemData = formatter.Format(item);
						return itemData.EndsWith(constraint, comparisonType);
					};
				case FilterMode.Contains:
					return (item, constraint) => {
						string itemData = formatter.Format(item);
						return itemData.Contains(constraint, comparisonType);
					};
				default:
					throw new System.ComponentModel.InvalidEnumArgumentException("The specified FilterMode is not supported");
			}
		}
		/// <summary>
		/// Splits the string into maximal runs of letters and digits and stops at the first run
		/// that passes the test. For "foo-bar 42" it tests "foo", then "bar", then "42". A null
		/// string throws, and an empty string or one with no letters or digits returns false.
		/// </summary>
		static bool ContainsWordThatMatches(string str, Func<string, bool> test) {
			if(str == null)
				throw new ArgumentNullException("str");
			int index = 0;
			while(index < str.Length) {
				int start = index;
				while(start < str.Length && !Char.IsLetterOrDigit(str[start]))
					start++;
				if(start == str.Length)
					return false;
				int end = start;
				while(end < str.Length && Char.IsLetterOrDigit(str[end]))
					end++;
				string word = str.Substring(start, end - start);
				if(test(word))
					return true;
				// end + 1 skips the separator that ended the word, or moves past the end of the
				// string.
				index = end + 1;
			}
			return false;
		}
	}
	/// <summary>
	/// Count, GetItem and GetPosition read the filtered list, while GetSourceItem and
	/// GetSourcePosition read the full collection, so callers must use the matching pair.
	/// </summary>
	class ItemSourceAdapter : global::DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter, global::Android.Widget.IFilterable {
		CollectionWrapper collectionWrapper;
		ItemFormatter formatter;
		protected IList FilteredItems { get; private set; }
		public override int Count { get { return FilteredItems.Count; } }
		public ItemsSourceFilter ItemsFilter { get; private set; }
		public global::Android.Widget.Filter Filter { get { return ItemsFilter; } }
		public ItemSourceAdapter(Context context, CollectionWrapper collectionWrapper, ItemFormatter formatter) : base(context) {
			this.collectionWrapper = collectionWrapper;
			this.formatter = formatter;
			collectionWrapper.CollectionChanged += OnCollectionChanged;
			ItemsFilter = new ItemsSourceFilter(this);
			ResetFilteredItems();
		}
		/// <summary>
		/// Returns -1 for objects that are not wrappers and for items absent from the filtered
		/// list.
		/// </summary>
		public override int GetPosition(Java.Lang.Object obj) {
			var wrapper = obj as CSObjectWrapper;
			if(wrapper == null) {
				return -1;
			}
			return FilteredItems.IndexOf(wrapper.item);
		}
		public override int GetSourcePosition(Java.Lang.Object obj) {
			var wrapper = obj as CSObjectWrapper;
			if(wrapper == null) {
				return -1;
			}
			return collectionWrapper.IndexOf(wrapper.item);
		}
		/// <summary>
		/// Each call creates a new wrapper, so positions are found by comparing the wrapped items
		/// rather than wrapper identity.
		/// </summary>
		public override Java.Lang.Object GetItem(int position) {
			return new CSObjectWrapper(FilteredItems[position]);
		}
		public override Java.Lang.Object GetSourceItem(int position) {
			return new CSObjectWrapper(collectionWrapper[position]);
		}
		/// <summary>
		/// A null underlying collection leaves an empty list.
		/// </summary>
		void ResetFilteredItems() {
			FilteredItems = new List<object>(collectionWrapper.Count);
			if(collectionWrapper.Collection != null) {
				foreach(var item in collectionWrapper.Collection) {
					FilteredItems.Add(item);
				}
			}
		}
		/// <summary>
		/// Any collection change restores the full unfiltered list, dropping the current filter
		/// result until filtering runs again.
		/// </summary>
		void OnCollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
			ResetFilteredItems();
			NotifyDataSetChanged();
		}
		public override Java.Lang.ICharSequence GetTextFormatted(int position) {
			return new Java.Lang.String(formatter.Format(FilteredItems[position]));
		}
		/// <summary>
		/// Detaching from CollectionChanged removes the collection wrapper's reference to this
		/// adapter.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(!disposing) {
				return;
			}
			collectionWrapper.CollectionChanged -= OnCollectionChanged;
			collectionWrapper = null;
			formatter = null;
			base.Dispose(disposing);
		}
		/// <summary>
		/// Holds the adapter weakly. Once the adapter is collected, filtering yields an empty
		/// result and publishing does nothing.
		/// </summary>
		public class ItemsSourceFilter : global::Android.Widget.Filter {
			WeakReference<ItemSourceAdapter> adapter;
			/// <summary>
			/// Until the renderer assigns a predicate, every item passes.
			/// </summary>
			public Func<object, string, bool> FilterExpression { get; set; } = (filterable, filter) => true;
			public ItemsSourceFilter(ItemSourceAdapter adapter) {
				this.adapter = new WeakReference<ItemSourceAdapter>(adapter);
			}
			/// <summary>
			/// Android calls this on a worker thread. A null or empty constraint copies every item,
			/// and any other constraint keeps only the items the predicate accepts. An exception is
			/// swallowed and leaves the items gathered so far. The list is wrapped so it can travel
			/// in the Java FilterResults.
			/// </summary>
			protected override FilterResults PerformFiltering(Java.Lang.ICharSequence constraint) {
				List<object> values = new List<object>();
				ItemSourceAdapter filterable = null;
				if(adapter.TryGetTarget(out filterable)) {
					try {
						values = new List<object>(filterable.collectionWrapper.Count);
						if(constraint != null) {
							string str = constraint.ToString();
							if(string.IsNullOrEmpty(str)) {
								CopyAll(filterable.collectionWrapper, values);
							} else {
								CopyFiltered(filterable.collectionWrapper, values, str, FilterExpression);
							}
						} else {
							CopyAll(filterable.collectionWrapper, values);
						}
					} catch { }
				}
				FilterResults results = new FilterResults();
				results.Values = new CSObjectWrapper(values);
				results.Count = values.Count;
				return results;
			}
			/// <summary>
			/// Runs on the UI thread. It swaps in the filtered list, then reports a data change
			/// when items remain or invalidation when none do.
			/// </summary>
			protected override void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results) {
				ItemSourceAdapter filterable = null;
				if(!adapter.TryGetTarget(out filterable) || results == null)
					return;
				filterable.FilteredItems = (IList)((CSObjectWrapper)results.Values).item;
				if(results.Count > 0) {
					filterable.NotifyDataSetChanged();
				} else {
					filterable.NotifyDataSetInvalidated();
				}
			}
			static void CopyAll(CollectionWrapper source, IList target) {
				foreach(var item in source.Collection) {
					target.Add(item);
				}
			}
			static void CopyFiltered(CollectionWrapper source, IList target, string constraint, Func<object, string, bool> filterExp) {
				foreach(var item in source.Collection) {
					if(filterExp(item, constraint)) {
						target.Add(item);
					}
				}
			}
		}
	}
	/// <summary>
	/// Passes a null formatter to the base class. Each GetView call requests a fresh view from the
	/// template provider instead of reusing convertView, and gives it a new item background.
	/// </summary>
	class TemplatedItemSourceAdapter : ItemSourceAdapter {
		TemplatedViewProvider provider;
		public TemplatedItemSourceAdapter(Context context, CollectionWrapper collectionWrapper, TemplatedViewProvider provider) : base(context, collectionWrapper, null) {
			this.provider = provider;
		}
		public override global::Android.Views.View GetView(int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent) {
			var view = provider.RequestView(FilteredItems[position]);
			provider.EnableView(view);
			view.Background = CreateItemBackground();
			return view;
		}
		protected override void Dispose(bool disposing) {
			if(!disposing) {
				return;
			}
			// The provider is disposed before the base adapter.
			provider.Dispose();
			provider = null;
			base.Dispose(disposing);
		}
	}
	/// <summary>
	/// Creates renderers with the adapter's context and wraps each native view in a
	/// RendererContainer.
	/// </summary>
	class TemplatedViewProvider : TemplatedViewProviderBase<global::Android.Views.View, global::Xamarin.Forms.Platform.Android.IVisualElementRenderer> {
		readonly Context context;
		public TemplatedViewProvider(Element parent, DataTemplate template, bool isContent, Context context) : base(parent, template, isContent) {
			this.context = context;
		}
		protected override IVisualElementRenderer CreateRenderer(VisualElement element) {
			return Platform.CreateRendererWithContext(element, context);
		}
		protected override global::Android.Views.View GetNativeView(IVisualElementRenderer renderer) {
			return new RendererContainer(context, renderer);
		}
	}
	/// <summary>
	/// Carries a managed object through Java APIs. Disposing it clears the reference.
	/// </summary>
	class CSObjectWrapper : Java.Lang.Object {
		public object item;
		public CSObjectWrapper(object item) {
			this.item = item;
		}
		protected override void Dispose(bool disposing) {
			if(!disposing) {
				return;
			}
			item = null;
			base.Dispose(disposing);
		}
	}
	/// <summary>
	/// Hosts one Forms renderer's view as an Android child view.
	/// </summary>
	public class RendererContainer : global::Android.Views.ViewGroup {
		public global::Xamarin.Forms.Platform.Android.IVisualElementRenderer renderer;
		public RendererContainer(Context context, IVisualElementRenderer renderer) : base(context) {
			this.renderer = renderer;
			Platform.SetRenderer(renderer.Element, renderer);
			// An Android view can have only one parent, so the renderer's view is removed from any
			// earlier ViewGroup before it is added here.
			var parent = renderer.View.Parent;
			if(parent != null) {
				var vg = parent as global::Android.Views.ViewGroup;
				if(vg != null)
					vg.RemoveView(renderer.View);
			}
			AddView(renderer.View);
		}
		/// <summary>
		/// Converts the specs from pixels to Forms units, with unspecified treated as infinite, and
		/// measures the element including margins. Width keeps the given size unless it is
		/// unspecified. Height takes the request when unspecified, the smaller of request and limit
		/// for AtMost, and the given size for Exactly. For example, at density 2 an AtMost height
		/// of 300px allows 150 units, and a 40-unit request yields 80px.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
			var width = global::Android.Views.View.MeasureSpec.GetMode(widthMeasureSpec);
			var height = global::Android.Views.View.MeasureSpec.GetMode(heightMeasureSpec);
			var widthConstraint = width == global::Android.Views.MeasureSpecMode.Unspecified
				? double.PositiveInfinity
				: Context.FromPixels(global::Android.Views.View.MeasureSpec.GetSize(widthMeasureSpec));
			var heightConstraint = height == global::Android.Views.MeasureSpecMode.Unspecified
				? double.PositiveInfinity
				: Context.FromPixels(global::Android.Views.View.MeasureSpec.GetSize(heightMeasureSpec));
			var result = renderer.Element.Measure(widthConstraint, heightConstraint, MeasureFlags.IncludeMargins);
			widthConstraint = width == global::Android.Views.MeasureSpecMode.Unspecified ? result.Request.Width : widthConstraint;
			if(height == global::Android.Views.MeasureSpecMode.Unspecified) {
				heightConstraint = result.Request.Height;
			} else if(height == global::Android.Views.MeasureSpecMode.AtMost) { //Excatly is redundant
				heightConstraint = Math.Min(result.Request.Height, heightConstraint);
			}
			var widthMeasureSpecOut = global::Android.Views.View.MeasureSpec.MakeMeasureSpec((int)Context.ToPixels(widthConstraint), MeasureSpecMode.Exactly);
			var heightMeasureSpecOut = global::Android.Views.View.MeasureSpec.MakeMeasureSpec((int)Context.ToPixels(heightConstraint), MeasureSpecMode.Exactly);
			base.SetMeasuredDimension(widthMeasureSpecOut, heightMeasureSpecOut);
		}
		/// <summary>
		/// Lays the element out in the full bounds in Forms units, then lets the renderer apply
		/// that layout to its native view.
		/// </summary>
		protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
			var width = Context.FromPixels(right - left);
			var height = Context.FromPixels(bottom - top);
			Layout.LayoutChildIntoBoundingRegion(renderer.Element, new Rectangle(0, 0, width, height));
			renderer.UpdateLayout();
		}
	}
}
