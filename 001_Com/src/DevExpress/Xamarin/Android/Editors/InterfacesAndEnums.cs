/*
 * Declares the managed side of a Java binding for an Android editors library. It has interfaces
 * that Java code calls back through: text, selection, dialog, drop-down, gesture, expander and
 * data-form listeners, plus a list adapter that maps items to positions and back. It also has
 * int-backed enums that mirror Java static constants. Each Register attribute ties a C# member to
 * a Java name and JNI signature, such as "(Ljava/lang/Object;)I" for a method taking an Object and
 * returning int. Managed names can differ from the Java ones, as formatDate is exposed as
 * FormatDateFormatted, so trace calls by the Register string.
 */
namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ComboBoxAdapter']"
	[global::Android.Runtime.Register ("com/devexpress/editors/ComboBoxAdapter", "", "DevExpress.Xamarin.Android.Editors.IComboBoxAdapterInvoker")]
	public interface IComboBoxAdapter : global::Android.Widget.IListAdapter {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ComboBoxAdapter']/method[@name='getPosition' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getPosition", "(Ljava/lang/Object;)I", "GetGetPosition_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Editors.IComboBoxAdapterInvoker, DevExpress.Xamarin.Android.Editors")]
		int GetPosition (global::Java.Lang.Object obj);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ComboBoxAdapter']/method[@name='getSourceItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getSourceItem", "(I)Ljava/lang/Object;", "GetGetSourceItem_IHandler:DevExpress.Xamarin.Android.Editors.IComboBoxAdapterInvoker, DevExpress.Xamarin.Android.Editors")]
		global::Java.Lang.Object GetSourceItem (int position);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ComboBoxAdapter']/method[@name='getSourcePosition' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getSourcePosition", "(Ljava/lang/Object;)I", "GetGetSourcePosition_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Editors.IComboBoxAdapterInvoker, DevExpress.Xamarin.Android.Editors")]
		int GetSourcePosition (global::Java.Lang.Object obj);
		
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DXEditTextChangedWatcher']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DXEditTextChangedWatcher", "", "DevExpress.Xamarin.Android.Editors.IDXEditTextChangedWatcherInvoker")]
	public interface IDXEditTextChangedWatcher : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DXEditTextChangedWatcher']/method[@name='afterTextChanged' and count(parameter)=1 and parameter[1][@type='android.text.Editable']]"
		[global::Android.Runtime.Register ("afterTextChanged", "(Landroid/text/Editable;)V", "GetAfterTextChanged_Landroid_text_Editable_Handler:DevExpress.Xamarin.Android.Editors.IDXEditTextChangedWatcherInvoker, DevExpress.Xamarin.Android.Editors")]
		void AfterTextChanged (global::Android.Text.IEditable s);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DXEditTextChangedWatcher']/method[@name='beforeTextChanged' and count(parameter)=4 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("beforeTextChanged", "(Ljava/lang/CharSequence;III)V", "GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler:DevExpress.Xamarin.Android.Editors.IDXEditTextChangedWatcherInvoker, DevExpress.Xamarin.Android.Editors")]
		void BeforeTextChanged (global::Java.Lang.ICharSequence s, int start, int count, int after);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DXEditTextChangedWatcher']/method[@name='doOnTextChanged' and count(parameter)=4 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("doOnTextChanged", "(Ljava/lang/CharSequence;III)V", "GetDoOnTextChanged_Ljava_lang_CharSequence_IIIHandler:DevExpress.Xamarin.Android.Editors.IDXEditTextChangedWatcherInvoker, DevExpress.Xamarin.Android.Editors")]
		void DoOnTextChanged (global::Java.Lang.ICharSequence s, int start, int before, int count);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DXEditTextChangedWatcher']/method[@name='onSelectionChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onSelectionChanged", "(II)V", "GetOnSelectionChanged_IIHandler:DevExpress.Xamarin.Android.Editors.IDXEditTextChangedWatcherInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnSelectionChanged (int selStart, int selEnd);
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DateTimeFormatter']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DateTimeFormatter", "", "DevExpress.Xamarin.Android.Editors.IDateTimeFormatterInvoker")]
	public interface IDateTimeFormatter : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DateTimeFormatter']/method[@name='formatDate' and count(parameter)=7 and parameter[1][@type='java.util.Date'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[global::Android.Runtime.Register ("formatDate", "(Ljava/util/Date;IIIIII)Ljava/lang/CharSequence;", "GetFormatDate_Ljava_util_Date_IIIIIIHandler:DevExpress.Xamarin.Android.Editors.IDateTimeFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
		global::Java.Lang.ICharSequence FormatDateFormatted (global::Java.Util.Date value, int year, int month, int dayOfMonth, int hour, int minute, int second);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DateTimeFormatter']/method[@name='formatTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("formatTime", "(Ljava/util/Date;)Ljava/lang/CharSequence;", "GetFormatTime_Ljava_util_Date_Handler:DevExpress.Xamarin.Android.Editors.IDateTimeFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
		global::Java.Lang.ICharSequence FormatTimeFormatted (global::Java.Util.Date value);
		
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DialogStateChangedListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DialogStateChangedListener", "", "DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerInvoker")]
	public interface IDialogStateChangedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DialogStateChangedListener']/method[@name='onDialogStateChanged' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.EditBase'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("onDialogStateChanged", "(Lcom/devexpress/editors/EditBase;Z)V", "GetOnDialogStateChanged_Lcom_devexpress_editors_EditBase_ZHandler:DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnDialogStateChanged (global::DevExpress.Xamarin.Android.Editors.EditBase edit, bool isDialogShown);
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DropDownStateChangedListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DropDownStateChangedListener", "", "DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerInvoker")]
	public interface IDropDownStateChangedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='DropDownStateChangedListener']/method[@name='onDropDownStateChanged' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.EditBase'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("onDropDownStateChanged", "(Lcom/devexpress/editors/EditBase;Z)V", "GetOnDropDownStateChanged_Lcom_devexpress_editors_EditBase_ZHandler:DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnDropDownStateChanged (global::DevExpress.Xamarin.Android.Editors.EditBase edit, bool isDropDownOpened);
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='EditorGestureListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/EditorGestureListener", "", "DevExpress.Xamarin.Android.Editors.IEditorGestureListenerInvoker")]
	public interface IEditorGestureListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='EditorGestureListener']/method[@name='onDoubleTap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDoubleTap", "()Z", "GetOnDoubleTapHandler:DevExpress.Xamarin.Android.Editors.IEditorGestureListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnDoubleTap ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='EditorGestureListener']/method[@name='onLongPress' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onLongPress", "()Z", "GetOnLongPressHandler:DevExpress.Xamarin.Android.Editors.IEditorGestureListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnLongPress ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='EditorGestureListener']/method[@name='onSingleTapUp' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSingleTapUp", "()Z", "GetOnSingleTapUpHandler:DevExpress.Xamarin.Android.Editors.IEditorGestureListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnSingleTapUp ();
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ExpanderListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/ExpanderListener", "", "DevExpress.Xamarin.Android.Editors.IExpanderListenerInvoker")]
	public interface IExpanderListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ExpanderListener']/method[@name='contentSizeChanged' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("contentSizeChanged", "(Landroid/view/View;)V", "GetContentSizeChanged_Landroid_view_View_Handler:DevExpress.Xamarin.Android.Editors.IExpanderListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void ContentSizeChanged (global::Android.Views.View content);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ExpanderListener']/method[@name='isExpanderCollapsed' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.dataForm.ExpanderView'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("isExpanderCollapsed", "(Lcom/devexpress/editors/dataForm/ExpanderView;Z)V", "GetIsExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_ZHandler:DevExpress.Xamarin.Android.Editors.IExpanderListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void IsExpanderCollapsed (global::Com.Devexpress.Editors.DataForm.ExpanderView expander, bool isCollapsed);
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnDataFromChangedListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/OnDataFromChangedListener", "", "DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker")]
	public interface IOnDataFromChangedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnDataFromChangedListener']/method[@name='groupCollapseChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("groupCollapseChanged", "(IZ)V", "GetGroupCollapseChanged_IZHandler:DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void GroupCollapseChanged (int groupId, bool isCollapsed);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnDataFromChangedListener']/method[@name='sizeChanged' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.DataFormView']]"
		[global::Android.Runtime.Register ("sizeChanged", "(Lcom/devexpress/editors/DataFormView;)V", "GetSizeChanged_Lcom_devexpress_editors_DataFormView_Handler:DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void SizeChanged (global::DevExpress.Xamarin.Android.Editors.DataFormView dataFormView);
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnEditActionListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/OnEditActionListener", "", "DevExpress.Xamarin.Android.Editors.IOnEditActionListenerInvoker")]
	public interface IOnEditActionListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnEditActionListener']/method[@name='onEditorAction' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onEditorAction", "(I)Z", "GetOnEditorAction_IHandler:DevExpress.Xamarin.Android.Editors.IOnEditActionListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		bool OnEditorAction ([global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId);
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnTextChangedListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/OnTextChangedListener", "", "DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerInvoker")]
	public interface IOnTextChangedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnTextChangedListener']/method[@name='onTextChanged' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.TextEditBase'] and parameter[2][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("onTextChanged", "(Lcom/devexpress/editors/TextEditBase;Ljava/lang/CharSequence;)V", "GetOnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_Handler:DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnTextChanged (global::DevExpress.Xamarin.Android.Editors.TextEditBase edit, global::Java.Lang.ICharSequence text);
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='SelectionChangedListenable']"
	[global::Android.Runtime.Register ("com/devexpress/editors/SelectionChangedListenable", "", "DevExpress.Xamarin.Android.Editors.ISelectionChangedListenableInvoker")]
	public interface ISelectionChangedListenable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='SelectionChangedListenable']/method[@name='getSelectionChangedListener' and count(parameter)=0]"
		global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListener SelectionChangedListener { [global::Android.Runtime.Register ("getSelectionChangedListener", "()Lcom/devexpress/editors/SelectionChangedListener;", "GetGetSelectionChangedListenerHandler:DevExpress.Xamarin.Android.Editors.ISelectionChangedListenableInvoker, DevExpress.Xamarin.Android.Editors")] get; [global::Android.Runtime.Register ("setSelectionChangedListener", "(Lcom/devexpress/editors/SelectionChangedListener;)V", "GetSetSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_Handler:DevExpress.Xamarin.Android.Editors.ISelectionChangedListenableInvoker, DevExpress.Xamarin.Android.Editors")] set; }
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='SelectionChangedListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/SelectionChangedListener", "", "DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerInvoker")]
	public interface ISelectionChangedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='SelectionChangedListener']/method[@name='onSelectionChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onSelectionChanged", "(II)V", "GetOnSelectionChanged_IIHandler:DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
		void OnSelectionChanged (int selStart, int selEnd);
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	/// <summary>
	/// Three icon visibility modes that are exchanged with Java as plain ints. Only the number
	/// crosses the JNI boundary, so each member's value must equal the Java constant named in its
	/// JniField. Renumbering or reordering members compiles without error but makes Java read a
	/// different mode.
	/// </summary>
	public enum IconVisibility : int {
		/// <summary>
		/// Never is 0, which is the default of any enum. An unset IconVisibility field or
		/// default(IconVisibility) therefore means Never.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/EditBase.ICON_VISIBILITY_MODE_NEVER")]
		Never = 0,
		/// <summary>
		/// Always maps to 1. For example, (IconVisibility)1 equals IconVisibility.Always, and
		/// passing it to Java sends the int 1.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/EditBase.ICON_VISIBILITY_MODE_ALWAYS")]
		Always = 1,
		/// <summary>
		/// Auto is the highest value, 2. C# does not range-check enums, so a cast such as
		/// (IconVisibility)5 compiles and its int goes to Java unchanged. Any check of the 0 to 2
		/// range falls to the code doing the cast.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/EditBase.ICON_VISIBILITY_MODE_AUTO")]
		Auto = 2,
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	/// <summary>
	/// Keyboard types an editor can ask for, as eight contiguous values from 0 through 7. Each
	/// value is tied to a KEYBOARD_TYPE_ constant on the Java EditBase class. Since only the int is
	/// passed, the managed number and the Java field must stay equal when either side changes.
	/// </summary>
	public enum KeyboardType : int {
		/// <summary>
		/// Default is 0, so default(KeyboardType) and any uninitialized KeyboardType field select
		/// Default rather than Text.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/EditBase.KEYBOARD_TYPE_DEFAULT")]
		Default = 0,
		/// <summary>
		/// Text is 1. Member names use C# casing while JniField keeps the Java constant name, so
		/// match members to Java by the JniField string.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/EditBase.KEYBOARD_TYPE_TEXT")]
		Text = 1,
		/// <summary>
		/// Chat is 2, and its value comes only from its position in this sequence of explicit
		/// numbers, which mirrors the Java fields.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/EditBase.KEYBOARD_TYPE_CHAT")]
		Chat = 2,
		/// <summary>
		/// Email is 3. As with every member here, the value is explicit, so inserting a new member
		/// between others does not shift existing numbers.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/EditBase.KEYBOARD_TYPE_EMAIL")]
		Email = 3,
		/// <summary>
		/// Uri is 4. This is the enum member, not System.Uri, and outside the enum it is always
		/// written KeyboardType.Uri.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/EditBase.KEYBOARD_TYPE_URI")]
		Uri = 4,
		/// <summary>
		/// Numeric is 5, the constant named KEYBOARD_TYPE_NUMERIC on the Java side.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/EditBase.KEYBOARD_TYPE_NUMERIC")]
		Numeric = 5,
		/// <summary>
		/// DateTime is 6. It shares its name with System.DateTime, but outside the enum it is
		/// qualified as KeyboardType.DateTime, so the two don't clash.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/EditBase.KEYBOARD_TYPE_DATETIME")]
		DateTime = 6,
		/// <summary>
		/// Phone, at 7, is the last value. A new Java keyboard constant can only be passed by name
		/// once a member with the same number is added here.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/EditBase.KEYBOARD_TYPE_PHONE")]
		Phone = 7,
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	/// <summary>
	/// Four icon placements for a SimpleButton, as ints 0 to 3, each tied to an ICON_POSITION_
	/// constant on the Java SimpleButton class.
	/// </summary>
	public enum SimpleButtonIconPosition : int {
		/// <summary>
		/// Start is 0, so default(SimpleButtonIconPosition) and any unset field of this type mean
		/// Start.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/SimpleButton.ICON_POSITION_START")]
		Start = 0,
		/// <summary>
		/// Top is 1. Values follow the Java constants, so code should compare by member name rather
		/// than rely on the numeric order.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/SimpleButton.ICON_POSITION_TOP")]
		Top = 1,
		/// <summary>
		/// End is 2, matching ICON_POSITION_END.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/SimpleButton.ICON_POSITION_END")]
		End = 2,
		/// <summary>
		/// Bottom is 3 and the highest value. An int outside 0 to 3 cast to this enum is not
		/// rejected by C# and would be passed to Java as is.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/SimpleButton.ICON_POSITION_BOTTOM")]
		Bottom = 3,
	}
}

namespace DevExpress.Xamarin.Android.Editors
{
	/// <summary>
	/// Time format modes for a TimeEdit, ints 0 to 2 tied to the Java TIME_FORMAT_MODE_ constants.
	/// Only the int reaches Java, so these numbers must stay equal to those fields.
	/// </summary>
	public enum TimeFormatMode : int {
		/// <summary>
		/// Auto is 0, so default(TimeFormatMode) and any unset field of this type select Auto.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/TimeEdit.TIME_FORMAT_MODE_AUTO")]
		Auto = 0,
		/// <summary>
		/// H12 is 1. The number is a mode code, not an hour count, so it cannot be derived from a
		/// clock's range.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/TimeEdit.TIME_FORMAT_MODE_H12")]
		H12 = 1,
		/// <summary>
		/// H24 is 2, not 24. For example, passing TimeFormatMode.H24 sends the int 2 to Java,
		/// matching TIME_FORMAT_MODE_H24.
		/// </summary>
		[global::Android.Runtime.IntDefinition (null, JniField="com/devexpress/editors/TimeEdit.TIME_FORMAT_MODE_H24")]
		H24 = 2,
	}
}
