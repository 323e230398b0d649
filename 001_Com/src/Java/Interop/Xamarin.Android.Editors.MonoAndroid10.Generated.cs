/*
 * Lets the Xamarin.Android runtime turn Java class names under three DevExpress editor packages
 * into managed binding types, and wraps Java objects that implement the popup presenter interface.
 * RegisterPackages pairs each package prefix with a lookup function. Each lookup builds its
 * "javaName:ManagedName" table on first use and then resolves names through the shared Lookup
 * helper. The invoker checks the handle against the Java interface and keeps a global reference to
 * the instance's runtime class. It calls Java members through JNI with method IDs cached on the
 * instance, and its static n_ callbacks route calls from Java back to a managed implementation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Holds the per-package mapping tables and the converter callbacks handed to TypeManager.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Each table stays null until its package's lookup first runs, so building it is deferred
		/// until a class from that package is actually resolved.
		/// </summary>
		static string[] package_com_devexpress_editors_mappings;
		static string[] package_com_devexpress_editors_dataForm_protocols_mappings;
		static string[] package_com_devexpress_editors_model_mask_mappings;

		/// <summary>
		/// The two arrays are parallel: the prefix at index i is served by the converter at index
		/// i, so reordering one without the other would misroute lookups.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{ "com/devexpress/editors", "com/devexpress/editors/dataForm/protocols", "com/devexpress/editors/model/mask" },
					new Converter<string, Type>[]{ lookup_com_devexpress_editors_package, lookup_com_devexpress_editors_dataForm_protocols_package, lookup_com_devexpress_editors_model_mask_package }
			);
		}

		/// <summary>
		/// Returns null when the Java name has no entry. Otherwise it hands the managed name to
		/// Type.GetType, which without an assembly qualifier searches the calling assembly and the
		/// core library. For example, "com/devexpress/editors/CheckEdit" yields the type named
		/// DevExpress.Xamarin.Android.Editors.CheckEdit.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return Type.GetType (type);
		}

		static Type lookup_com_devexpress_editors_package (string klass)
		{
			// The table is built on the first call and reused after that.
			if (package_com_devexpress_editors_mappings == null) {
				// Java nested classes are written with '$', and their managed counterparts with
				// '/', as in AutoCompleteEdit$Companion mapping to AutoCompleteEdit/Companion.
				package_com_devexpress_editors_mappings = new string[] {
					"com/devexpress/editors/AutoCompleteEdit:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit",
					"com/devexpress/editors/AutoCompleteEdit$Companion:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/Companion",
					"com/devexpress/editors/BuildConfig:DevExpress.Xamarin.Android.Editors.BuildConfig",
					"com/devexpress/editors/CheckEdit:DevExpress.Xamarin.Android.Editors.CheckEdit",
					"com/devexpress/editors/CheckEdit$Companion:DevExpress.Xamarin.Android.Editors.CheckEdit/Companion",
					"com/devexpress/editors/ComboBoxEdit:DevExpress.Xamarin.Android.Editors.ComboBoxEdit",
					"com/devexpress/editors/ComboBoxEdit$Companion:DevExpress.Xamarin.Android.Editors.ComboBoxEdit/Companion",
					"com/devexpress/editors/Constants:DevExpress.Xamarin.Android.Editors.Constants",
					"com/devexpress/editors/DataFormView:DevExpress.Xamarin.Android.Editors.DataFormView",
					"com/devexpress/editors/DataFormView$Companion:DevExpress.Xamarin.Android.Editors.DataFormView/Companion",
					"com/devexpress/editors/DateEdit:DevExpress.Xamarin.Android.Editors.DateEdit",
					"com/devexpress/editors/DisplayEdit:DevExpress.Xamarin.Android.Editors.DisplayEdit",
					"com/devexpress/editors/DisplayTextProvider:DevExpress.Xamarin.Android.Editors.DisplayTextProvider",
					"com/devexpress/editors/EditBase:DevExpress.Xamarin.Android.Editors.EditBase",
					"com/devexpress/editors/EditBase$Companion:DevExpress.Xamarin.Android.Editors.EditBase/Companion",
					"com/devexpress/editors/EditBase$GestureHandler:DevExpress.Xamarin.Android.Editors.EditBase/GestureHandler",
					"com/devexpress/editors/ExtensionsKt:DevExpress.Xamarin.Android.Editors.ExtensionsKt",
					"com/devexpress/editors/MultilineEdit:DevExpress.Xamarin.Android.Editors.MultilineEdit",
					"com/devexpress/editors/NumericEdit:DevExpress.Xamarin.Android.Editors.NumericEdit",
					"com/devexpress/editors/OnClickHandledListener:DevExpress.Xamarin.Android.Editors.OnClickHandledListener",
					"com/devexpress/editors/PasswordEdit:DevExpress.Xamarin.Android.Editors.PasswordEdit",
					"com/devexpress/editors/PasswordEdit$Companion:DevExpress.Xamarin.Android.Editors.PasswordEdit/Companion",
					"com/devexpress/editors/SimpleButton:DevExpress.Xamarin.Android.Editors.SimpleButton",
					"com/devexpress/editors/SimpleButton$Companion:DevExpress.Xamarin.Android.Editors.SimpleButton/Companion",
					"com/devexpress/editors/SimpleComboBoxAdapter:DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter",
					"com/devexpress/editors/TextEdit:DevExpress.Xamarin.Android.Editors.TextEdit",
					"com/devexpress/editors/TextEdit$Companion:DevExpress.Xamarin.Android.Editors.TextEdit/Companion",
					"com/devexpress/editors/TextEditBase:DevExpress.Xamarin.Android.Editors.TextEditBase",
					"com/devexpress/editors/TextEditBase$Companion:DevExpress.Xamarin.Android.Editors.TextEditBase/Companion",
					"com/devexpress/editors/TimeEdit:DevExpress.Xamarin.Android.Editors.TimeEdit",
					"com/devexpress/editors/TimeEdit$Companion:DevExpress.Xamarin.Android.Editors.TimeEdit/Companion",
					"com/devexpress/editors/UpDownIconAlignment:DevExpress.Xamarin.Android.Editors.UpDownIconAlignment",
				};
			}
			return Lookup (package_com_devexpress_editors_mappings, klass);
		}

		static Type lookup_com_devexpress_editors_dataForm_protocols_package (string klass)
		{
			if (package_com_devexpress_editors_dataForm_protocols_mappings == null) {
				// Only the DefaultImpls helper is listed here, mapped to a top-level managed type
				// with a different name. Any other class in this package gets null from Lookup.
				package_com_devexpress_editors_dataForm_protocols_mappings = new string[] {
					"com/devexpress/editors/dataForm/protocols/IDXDataFormPickerItem$DefaultImpls:Com.Devexpress.Editors.DataForm.Protocols.DXDataFormPickerItemDefaultImpls",
				};
			}
			return Lookup (package_com_devexpress_editors_dataForm_protocols_mappings, klass);
		}

		static Type lookup_com_devexpress_editors_model_mask_package (string klass)
		{
			if (package_com_devexpress_editors_model_mask_mappings == null) {
				// As with the protocols package, the single entry maps a Java nested DefaultImpls
				// class to a flat managed type name.
				package_com_devexpress_editors_model_mask_mappings = new string[] {
					"com/devexpress/editors/model/mask/CharValidator$DefaultImpls:Com.Devexpress.Editors.Model.Mask.CharValidatorDefaultImpls",
				};
			}
			return Lookup (package_com_devexpress_editors_model_mask_mappings, klass);
		}
	}
}
namespace Com.Devexpress.Editors.Utils.Popupmanagers {
	/// <summary>
	/// DoNotGenerateAcw stops an Android callable wrapper from being generated, so this type binds
	/// to the existing Java type instead of defining a new one.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/utils/popupmanagers/PopupPresenter", DoNotGenerateAcw=true)]
	internal class IPopupPresenterInvoker : global::Java.Lang.Object, global::Com.Devexpress.Editors.Utils.Popupmanagers.IPopupPresenter {
		/// <summary>
		/// Keyed by the Java interface name. Its peer type handle is the class that Validate checks
		/// instances against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/popupmanagers/PopupPresenter", typeof (IPopupPresenterInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, which can be a concrete
		/// implementing class. It is owned by this object and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Method IDs are resolved against this instance's own class rather than the interface
			// class.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Devexpress.Editors.Utils.Popupmanagers.IPopupPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Utils.Popupmanagers.IPopupPresenter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of the wrong type throws
		/// InvalidCastException instead of producing a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.utils.popupmanagers.PopupPresenter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deletion means a second Dispose does not delete the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPopupPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid in the current JNI frame.
			// A global reference is taken so it outlives that frame, and the local one is then
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) (object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that Java-side registration binds to. It is created on the first
		/// request and reused after that.
		/// </summary>
		static Delegate cb_isPopupShowing;
#pragma warning disable 0169
		static Delegate GetIsPopupShowingHandler ()
		{
			if (cb_isPopupShowing == null)
				cb_isPopupShowing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPopupShowing);
			return cb_isPopupShowing;
		}

		/// <summary>
		/// Entry point when Java calls isPopupShowing on a managed implementation. It resolves the
		/// managed peer without taking ownership of the handle and returns its property.
		/// </summary>
		static bool n_IsPopupShowing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Utils.Popupmanagers.IPopupPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Utils.Popupmanagers.IPopupPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPopupShowing;
		}
#pragma warning restore 0169

		IntPtr id_isPopupShowing;
		public bool IsPopupShowing {
			get {
				// The ID is looked up once per instance. "()Z" is the JNI signature for no
				// arguments and a boolean result.
				if (id_isPopupShowing == IntPtr.Zero)
					id_isPopupShowing = JNIEnv.GetMethodID (class_ref, "isPopupShowing", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isPopupShowing);
			}
		}

		static Delegate cb_updatePopup;
#pragma warning disable 0169
		static Delegate GetUpdatePopupHandler ()
		{
			if (cb_updatePopup == null)
				cb_updatePopup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdatePopup);
			return cb_updatePopup;
		}

		/// <summary>
		/// Java-to-managed entry for updatePopup. The handle stays owned by the caller
		/// (DoNotTransfer).
		/// </summary>
		static void n_UpdatePopup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Utils.Popupmanagers.IPopupPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Utils.Popupmanagers.IPopupPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdatePopup ();
		}
#pragma warning restore 0169

		IntPtr id_updatePopup;
		public void UpdatePopup ()
		{
			// Looked up lazily like id_isPopupShowing. "()V" means no arguments and a void result.
			if (id_updatePopup == IntPtr.Zero)
				id_updatePopup = JNIEnv.GetMethodID (class_ref, "updatePopup", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updatePopup);
		}

	}
}
