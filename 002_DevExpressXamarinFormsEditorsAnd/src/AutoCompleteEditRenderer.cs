/*
 * Bridges a cross-platform auto-complete text editor to a native Android auto-complete control:
 * element property changes are pushed to the control, and native text, selection, drop-down,
 * suggestion and submit events are written back to the element through its controller. The
 * renderer builds a list adapter over the element's item collection and restyles it whenever the
 * item template or drop-down appearance changes. A shared locker brackets both directions of the
 * text and cursor synchronization. The adapter's pass-through filter reports every item for any
 * typed text, so the editor keeps the full collection it is given.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views.InputMethods;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android.Utils;
using DevExpress.XamarinForms.Core.Utils;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android {
    /// <summary>
    /// Renderer that owns the native control, the current drop-down adapter and the cursor state;
    /// every Update method reads the element and writes to the control or the adapter.
    /// </summary>
    class AutoCompleteEditRenderer : EditRendererBase<AutoCompleteEdit, DevExpress.Xamarin.Android.Editors.AutoCompleteEdit, IAutoCompleteEditController> {
        /// <summary>
        /// True from UpdateAll, when CursorPosition was explicitly set on the element, until
        /// UpdateCursorPosition runs. While true, native selection events do not write the native
        /// caret back into CursorPosition, so the element's requested position is not overwritten
        /// before it is applied.
        /// </summary>
        bool cursorPositionChangePending;
        protected override bool RequiresInputModeChange {
            get {
                return true;
            }
        }
        protected override ImeAction DefaultImeOptions {
            get {
                return ImeAction.Search;
            }
        }
        /// <summary>
        /// One locker guards both directions: the native event handlers run their element writes
        /// inside it, and UpdateText and UpdateCursorPosition check it before touching the control.
        /// </summary>
        readonly Locker locker = new Locker();
        /// <summary>
        /// Replaced on every UpdateAdapter call. The drop-down styling methods dereference it, so
        /// they rely on UpdateAdapter having created it first.
        /// </summary>
        AutoCompleteItemsSourceAdapter adapter;
        public AutoCompleteEditRenderer(Context context) : base(context) {
        }
        protected override DevExpress.Xamarin.Android.Editors.AutoCompleteEdit CreateNativeControl() {
            return new DevExpress.Xamarin.Android.Editors.AutoCompleteEdit(Context);
        }
        /// <summary>
        /// Native events are subscribed only when a new element is attached; the matching
        /// unsubscription is done in Dispose.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<AutoCompleteEdit> e) {
            base.OnElementChanged(e);
            if (e.NewElement != null) {
                this.Control.Formatter = new ItemFormatterWrapper(Element.ItemFormatter);
                this.Control.TextChanged += OnControlTextChanged;
                this.Control.SelectionChanged += OnControlSelectionChanged;
                this.Control.DropDownStateChanged += OnControlDropDownStateChanged;
                this.Control.SuggestionChosen += OnControlSuggestionChosen;
                this.Control.QuerySubmitted += OnControlQuerySubmitted;
            }
        }
        protected override void HandleFocusChange(bool hasFocus) {
            base.HandleFocusChange(hasFocus);
            if (hasFocus) {
                Control.ShowKeyboard();
            } else {
                Control.HideKeyboard();
            }
        }
        /// <summary>
        /// Each handled property returns early, so the base renderer sees only names not listed
        /// here. Several font or text-color names share one handler because the font and the color
        /// state list are rebuilt as a whole.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
            case "Keyboard":
                UpdateKeyboard();
                return;
            case "Text":
                UpdateText();
                return;
            case "NoSuggestionsText":
                UpdateNoSuggestionsText();
                return;
            case "ItemTemplate":
                UpdateAdapter();
                return;
            case "DropDownBackgroundColor":
                UpdateDropDownBackgroundColor();
                return;
            case "DropDownSelectedItemBackgroundColor":
                UpdateDropDownSelectedItemBackgroundColor();
                return;
            case "DropDownItemTextColor":
            case "DropDownSelectedItemTextColor":
                UpdateItemTextTint();
                return;
            case "IsLoadingInProgress":
                UpdateIsLoadingInProcess();
                return;
            case "SubmitIcon":
                UpdateSubmitIcon();
                return;
            case "SubmitIconVisibility":
                UpdateSubmitIconVisibility();
                return;
            case "SubmitIconColor":
                UpdateSubmitIconColor();
                return;
            case "WaitIndicatorColor":
                UpdateWaitIndicatorColor();
                return;
            case "CursorPosition":
                UpdateCursorPosition();
                return;
            case "IsDropDownOpen":
                UpdateIsDropDownOpen();
                return;
            case "DropDownItemFontSize":
            case "DropDownItemFontAttributes":
            case "DropDownItemFontFamily":
                UpdateDropDownItemFont();
                return;
            case "DropDownItemPadding":
                UpdateDropDownItemPadding();
                return;
            case "LoadingProgressMode":
                UpdateLoadingProgressMode();
                return;
            case "KeepFocusOnItemSelection":
                UpdateKeepFocusOnItemSelection();
                return;
            }
            base.OnElementPropertyChanged(sender, e);
        }
        protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            switch (e.IconType) {
            case IconType.Submit:
                UpdateSubmitIcon();
                break;
            default:
                base.OnIconPropertyChanged(sender, e);
                break;
            }
        }
        /// <summary>
        /// Applies every property on a full refresh. UpdateAdapter runs before the submit-icon and
        /// cursor steps and itself applies all adapter-dependent styling.
        /// </summary>
        protected override void UpdateAll() {
            base.UpdateAll();
            UpdateKeyboard();
            UpdateText();
            UpdateNoSuggestionsText();
            UpdateAdapter();
            UpdateDropDownBackgroundColor();
            UpdateIsLoadingInProcess();
            UpdateIsDropDownOpen();
            // With an icon set, visibility is forced to Always here instead of being read from the
            // element.
            if (Element.SubmitIcon != null) {
                Control.SubmitIconVisibility = DevExpress.Xamarin.Android.Editors.IconVisibility.Always;
            } else {
                UpdateSubmitIconVisibility();
            }
            UpdateSubmitIcon();
            UpdateLoadingProgressMode();
            UpdateKeepFocusOnItemSelection();
            // IsSet is true only for an explicitly assigned CursorPosition, so a default value
            // never moves the caret or sets focus.
            cursorPositionChangePending = Element.IsSet(AutoCompleteEdit.CursorPositionProperty);
            if (cursorPositionChangePending) {
                UpdateCursorPosition();
            }
            UpdateWaitIndicatorColor();
        }
        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateSubmitIconColor();
        }
        /// <summary>
        /// The disabled submit icon takes the theme's disabled icon color, with the default color
        /// passed as the second argument.
        /// </summary>
        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            Control.DisabledSubmitIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualDisabledIconColor, global::Xamarin.Forms.Color.Default);
        }
        protected override void Dispose(bool disposing) {
            if (!disposing) {
                return;
            }
            // Detaches the same five handlers OnElementChanged attached, so the control no longer
            // calls into this renderer.
            if (Control != null) {
                this.Control.TextChanged -= OnControlTextChanged;
                this.Control.SuggestionChosen -= OnControlSuggestionChosen;
                this.Control.QuerySubmitted -= OnControlQuerySubmitted;
                this.Control.SelectionChanged -= OnControlSelectionChanged;
                this.Control.DropDownStateChanged -= OnControlDropDownStateChanged;
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Refreshes the display text first, then copies Text and DisplayText to the element only
        /// if the locker is not already held. It then maps the native reason and raises TextChanged
        /// last. For example, a typed character gives UserInput, clears ChosenSuggestion, then
        /// sends TextChanged(UserInput). An unlisted reason keeps the UserInput default.
        /// </summary>
        void OnControlTextChanged(object sender, Xamarin.Android.Editors.AutoCompleteEdit.TextChangedEventArgs e) {
            SetDisplayTextFromNative();
            locker.DoLockedActionIfNotLocked(() => {
                Controller.SetValueFromRenderer(AutoCompleteEdit.TextProperty, Control.Text);
                Controller.SetValueFromRenderer(EditBase.DisplayTextPropertyKey, Control.DisplayText);
            });
            AutoCompleteEditTextChangeReason reason = AutoCompleteEditTextChangeReason.UserInput;
            switch (e.Reason) {
            // The chosen suggestion is kept for suggestion-driven changes, but reset for
            // user-driven and programmed ones.
            case Xamarin.Android.Editors.AutoCompleteTextChangeReason.SuggestionChosen:
                reason = AutoCompleteEditTextChangeReason.SuggestionChosen;
                break;
            case Xamarin.Android.Editors.AutoCompleteTextChangeReason.ProgrammaticChange:
                reason = AutoCompleteEditTextChangeReason.ProgrammaticChange;
                Controller.SetValueFromRenderer(AutoCompleteEdit.ChosenSuggestionPropertyKey, null);
                break;
            case Xamarin.Android.Editors.AutoCompleteTextChangeReason.UserInput:
                reason = AutoCompleteEditTextChangeReason.UserInput;
                Controller.SetValueFromRenderer(AutoCompleteEdit.ChosenSuggestionPropertyKey, null);
                break;
            }
            Controller.SendTextChanged(reason);
        }
        /// <summary>
        /// Native selection may be reversed; the smaller end becomes the cursor. For example,
        /// SelStart 7 and SelEnd 3 give cursor 3 and length 4, and SelStart 2 and SelEnd 5 give
        /// cursor 2 and length 3. Each element property is written only when its value differs.
        /// </summary>
        void OnControlSelectionChanged(object sender, Xamarin.Android.Editors.SelectionChangedEventArgs e) {
            locker.DoLockedAction(() => {
                var prevCursorPosition = Element.CursorPosition;
                var newCursorPosition = e.SelStart;
                var selectionEnd = e.SelEnd;
                int selectionLength;
                if (selectionEnd < newCursorPosition) {
                    selectionLength = newCursorPosition - selectionEnd;
                    newCursorPosition = selectionEnd;
                } else {
                    selectionLength = selectionEnd - newCursorPosition;
                }
                // Skipped while a CursorPosition from the element is waiting to be applied, so the
                // native caret does not replace it.
                if (!cursorPositionChangePending && newCursorPosition != prevCursorPosition) {
                    Controller.SetValueFromRenderer(AutoCompleteEdit.CursorPositionProperty, newCursorPosition);
                }
                if (newCursorPosition != Element.SelectionStart) {
                    Controller.SetValueFromRenderer(AutoCompleteEdit.SelectionStartProperty, newCursorPosition);
                }
                if (selectionLength != Element.SelectionLength) {
                    Controller.SetValueFromRenderer(AutoCompleteEdit.SelectionLengthProperty, selectionLength);
                }
            });
        }
        /// <summary>
        /// Mirrors the native open or closed state into IsDropDownOpen inside the locker.
        /// </summary>
        void OnControlDropDownStateChanged(object sender, Xamarin.Android.Editors.DropDownStateChangedEventArgs e) {
            locker.DoLockedAction(() => {
                Controller.SetValueFromRenderer(ItemsEditBase.IsDropDownOpenProperty, e.IsDropDownOpened);
            });
        }
        /// <summary>
        /// Only selections wrapped by the adapter as CSObjectWrapper count; the element receives
        /// the unwrapped source item before SuggestionChosen is raised.
        /// </summary>
        void OnControlSuggestionChosen(object sender, Xamarin.Android.Editors.AutoCompleteEdit.SuggestionChosenEventArgs e) {
            var cSObjectWrapper = e.SelectedItem as CSObjectWrapper;
            if (cSObjectWrapper == null) {
                return;
            }
            Controller.SetValueFromRenderer(AutoCompleteEdit.ChosenSuggestionPropertyKey, cSObjectWrapper.item);
            Controller.SendSuggestionChosen();
        }
        /// <summary>
        /// A submit is ignored only when there is neither a chosen suggestion nor non-empty query
        /// text. For example, an empty field with no suggestion raises nothing, while the text "ab"
        /// raises QuerySubmitted.
        /// </summary>
        void OnControlQuerySubmitted(object sender, Xamarin.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs e) {
            var cSObjectWrapper = e.ChosenSuggestion as CSObjectWrapper;
            if (cSObjectWrapper == null && (e.QueryText == null || string.IsNullOrEmpty(e.QueryText.ToString()))) {
                return;
            }
            Controller.SendQuerySubmited();
        }
        /// <summary>
        /// Skipped while the locker is held, so text that just came from the control is not written
        /// back into it.
        /// </summary>
        void UpdateText() {
            locker.DoLockedActionIfNotLocked(() => {
                Control.Text = Element.Text;
            });
        }
        void UpdateNoSuggestionsText() {
            Control.NoSuggestionsText = Element.NoSuggestionsText;
        }
        /// <summary>
        /// Uses a template-based adapter when ItemTemplate is set (it is given no formatter) and a
        /// formatter-based one otherwise. Colors, text tint, font and padding are applied to the
        /// new adapter before it is handed to the control.
        /// </summary>
        void UpdateAdapter() {
            adapter = Element.ItemTemplate != null ? new TemplatedAutoCompleteItemsSourceAdapter(Context, Element.CollectionWrapper, new TemplatedViewProvider(Element, Element.ItemTemplate, true, Context)) : new AutoCompleteItemsSourceAdapter(Context, Element.CollectionWrapper, Element.ItemFormatter);
            UpdateDropDownSelectedItemBackgroundColor();
            UpdateItemTextTint();
            UpdateDropDownItemFont();
            UpdateDropDownItemPadding();
            Control.SetAdapter(adapter);
        }
        void UpdateIsLoadingInProcess() {
            ThreadUtils.RunSafe(() =>
            {
                Control.LoadingInProcess = Element.IsLoadingInProgress;
            });
        }
        /// <summary>
        /// Opens or closes the native drop-down to match the element's IsDropDownOpen value.
        /// </summary>
        void UpdateIsDropDownOpen() {
            if (Element.IsDropDownOpen) {
                Control.ShowDropDown();
            } else {
                Control.DismissDropDown();
            }
        }
        /// <summary>
        /// The caret moves only when the element exists and the control accepts focus. The finally
        /// block clears the pending flag even when focus is refused or SetSelection throws, so
        /// native selection events resume updating CursorPosition.
        /// </summary>
        void UpdateCursorPosition() {
            locker.DoIfNotLocked(() => {
                try {
                    if (Element != null && Control.RequestFocus()) {
                        var cursorPosition = Element.CursorPosition;
                        Control.SetSelection(cursorPosition);
                    }
                } finally {
                    cursorPositionChangePending = false;
                }
            });
        }
        void UpdateDropDownBackgroundColor() {
            Control.DropDownBackgroundColor = Element.DefaultThemeStyle.ActualDropDownBackgroundColor.ToAndroid();
        }
        void UpdateDropDownSelectedItemBackgroundColor() {
            adapter.SelectedItemBackgroundColor = Element.DefaultThemeStyle.ActualDropDownSelectedItemBackgroundColor.ToAndroid();
        }
        void UpdateWaitIndicatorColor() {
            Control.WaitIndicatorColor = Element.DefaultThemeStyle.ActualWaitIndicatorColor.ToAndroid();
        }
        /// <summary>
        /// Android uses the first entry whose state matches, so the activated (selected) color is
        /// listed before the default color. The same list tints both items and the no-suggestions
        /// text.
        /// </summary>
        void UpdateItemTextTint() {
            var itemTextTint = new global::Android.Content.Res.ColorStateList(
                new[] { Constants.ActivatedState, Constants.DefaultState },
                new int[] { Element.DefaultThemeStyle.ActualDropDownSelectedItemTextColor.ToAndroid(), Element.DefaultThemeStyle.ActualDropDownItemTextColor.ToAndroid() }
            );
            adapter.ItemTextTint = itemTextTint;
            Control.NoSuggestionsTextTint = itemTextTint;
        }
        void UpdateSubmitIcon() {
            UpdateIconCore(Element.SubmitIcon, (d) => {
                Control.SubmitIcon = d;
                UpdateSubmitIconVisibility();
            });
        }
        /// <summary>
        /// Tells the element its native size may have changed, since showing or hiding the icon
        /// changes the control's layout.
        /// </summary>
        void UpdateSubmitIconVisibility() {
            Control.SubmitIconVisibility = Element.SubmitIconVisibility.ToAndroid();
            Element.NativeSizeChanged();
        }
        void UpdateLoadingProgressMode() {
            // Only Auto lets the native control show and hide its loading indicator by itself; any
            // other mode leaves it to IsLoadingInProgress.
            Control.ManageLoadingAutomatically = (Element.LoadingProgressMode == LoadingProgressMode.Auto);
        }
        /// <summary>
        /// A font equal to the default clears typeface and size on both the items and the
        /// no-suggestions text, so native defaults apply. Otherwise both get the same typeface and
        /// size in scaled pixels. The list is invalidated in both cases so visible rows redraw.
        /// </summary>
        void UpdateDropDownItemFont() {
            var nativeFont = FontBuilder.CreateFont(Element.DropDownItemFontAttributes, Element.DropDownItemFontFamily, Element.DefaultThemeStyle.ActualDropDownItemFontSize);
            if (nativeFont == global::Xamarin.Forms.Font.Default) {
                adapter.ItemTypeface = null;
                adapter.ItemTextSize = null;
                Control.NoSuggestionsTextSize = null;
                Control.NoSuggestionsTypeface = null;
            } else {
                var typeface = nativeFont.ToTypeface();
                adapter.ItemTypeface = typeface;
                Control.NoSuggestionsTypeface = typeface;
                var fontSize = nativeFont.ToScaledPixel();
                adapter.SetItemTextSize(ComplexUnitType.Sp, fontSize);
                Control.SetNoSuggestionTextSize(ComplexUnitType.Sp, fontSize);
            }
            Control.InvalidateDropDownList();
        }
        /// <summary>
        /// An explicitly set padding is applied in device-independent pixels, relative to layout
        /// direction, to items and the no-suggestions text; otherwise both are reset.
        /// </summary>
        void UpdateDropDownItemPadding() {
            if (Controller.IsDropDownItemPaddingSet()) {
                var padding = Element.DropDownItemPadding;
                this.Control.SetNoSuggestionTextPaddingRelative(ComplexUnitType.Dip, (float)padding.Left, (float)padding.Top, (float)padding.Right, (float)padding.Bottom);
                adapter.SetItemPaddingRelative(ComplexUnitType.Dip, (float)padding.Left, (float)padding.Top, (float)padding.Right, (float)padding.Bottom);
            } else {
                this.Control.ResetNoSuggestionTextPadding();
                adapter.ResetItemPadding();
            }
        }
        void UpdateKeyboard() {
            Control.InputType = Element.Keyboard.ToInputType();
        }
        void UpdateKeepFocusOnItemSelection() {
            Control.KeepFocusOnItemSelection = Element.KeepFocusOnItemSelection;
        }
        void UpdateSubmitIconColor() {
            // The submit icon color is resolved from the theme icon color together with the
            // element's SubmitIconColor.
            Control.SubmitIconColor = (int)GetNativeColor(Element.DefaultThemeStyle.ActualIconColor, Element.SubmitIconColor);
        }
    }
    /// <summary>
    /// Exposes the element's item collection to the native drop-down. Each item is wrapped in
    /// CSObjectWrapper, positions are found by looking up the wrapped item, and collection changes
    /// refresh the list.
    /// </summary>
    class AutoCompleteItemsSourceAdapter : DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter, global::Android.Widget.IFilterable {
        protected DevExpress.XamarinForms.Core.Utils.CollectionWrapper CollectionWrapper { get; private set; }
        ItemFormatter formatter;
        public override int Count {
            get {
                return CollectionWrapper.Count;
            }
        }
        /// <summary>
        /// Filtering is handed to a PassthroughFilter that holds this adapter only weakly.
        /// </summary>
        public PassthroughFilter ItemsFilter { get; private set; }
        public global::Android.Widget.Filter Filter {
            get {
                return ItemsFilter;
            }
        }
        public AutoCompleteItemsSourceAdapter(Context context, CollectionWrapper collectionWrapper, ItemFormatter formatter) : base(context) {
            ItemsFilter = new PassthroughFilter(this);
            CollectionWrapper = collectionWrapper;
            this.formatter = formatter;
            CollectionWrapper.CollectionChanged += OnCollectionChanged;
        }
        public override int GetPosition(Java.Lang.Object obj) {
            return GetSourcePosition(obj);
        }
        /// <summary>
        /// Returns -1 for anything not wrapped by this adapter; otherwise the index of the wrapped
        /// item in the collection.
        /// </summary>
        public override int GetSourcePosition(Java.Lang.Object obj) {
            var wrapperItem = obj as CSObjectWrapper;
            if (wrapperItem == null) {
                return -1;
            }
            return CollectionWrapper.IndexOf(wrapperItem.item);
        }
        public override Java.Lang.Object GetItem(int position) {
            return GetSourceItem(position);
        }
        /// <summary>
        /// A new wrapper is created on each call, which is why position lookups compare the wrapped
        /// item rather than the wrapper.
        /// </summary>
        public override Java.Lang.Object GetSourceItem(int position) {
            return new CSObjectWrapper(CollectionWrapper[position]);
        }
        /// <summary>
        /// Row text comes from the formatter passed to the constructor.
        /// </summary>
        public override Java.Lang.ICharSequence GetTextFormatted(int position) {
            return new Java.Lang.String(formatter.Format(CollectionWrapper[position]));
        }
        void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            NotifyDataSetChanged();
        }
        protected override void Dispose(bool disposing) {
            if (!disposing) {
                return;
            }
            // Unsubscribes from the collection before dropping the reference, so later collection
            // changes no longer reach this adapter.
            CollectionWrapper.CollectionChanged -= OnCollectionChanged;
            CollectionWrapper = null;
            formatter = null;
            base.Dispose(disposing);
        }
    }
    /// <summary>
    /// Adapter variant whose rows are views built from the element's item template instead of
    /// formatted text.
    /// </summary>
    class TemplatedAutoCompleteItemsSourceAdapter : AutoCompleteItemsSourceAdapter {
        TemplatedViewProvider provider;
        public TemplatedAutoCompleteItemsSourceAdapter(Context context, CollectionWrapper collectionWrapper, TemplatedViewProvider provider) : base(context, collectionWrapper, null) {
            this.provider = provider;
        }
        /// <summary>
        /// convertView is not reused; each call requests a view for the item from the provider,
        /// enables it and gives it a new item background.
        /// </summary>
        public override global::Android.Views.View GetView(int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent) {
            var view = provider.RequestView(CollectionWrapper[position]);
            provider.EnableView(view);
            view.Background = CreateItemBackground();
            return view;
        }
        protected override void Dispose(bool disposing) {
            if (!disposing) {
                return;
            }
            provider = null;
            base.Dispose(disposing);
        }
    }
    /// <summary>
    /// Filter that never removes items: it reports the adapter's full count for any constraint.
    /// </summary>
    class PassthroughFilter : global::Android.Widget.Filter {
        WeakReference<AutoCompleteItemsSourceAdapter> adapter;
        public PassthroughFilter(AutoCompleteItemsSourceAdapter adapter) {
            this.adapter = new WeakReference<AutoCompleteItemsSourceAdapter>(adapter);
        }
        protected override FilterResults PerformFiltering(Java.Lang.ICharSequence constraint) {
            AutoCompleteItemsSourceAdapter target;
            // If the adapter has been collected, the weak reference is empty and the count is 0.
            var count = adapter.TryGetTarget(out target) ? target.Count : 0;
            return new FilterResults { Count = count };
        }
        /// <summary>
        /// Results are not applied back to the adapter; the adapter's own Count still decides how
        /// many rows are shown.
        /// </summary>
        protected override void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results) { }
    }
}
