/*
 * Describes a Java-backed element that a layout pass can size and place. It exposes requested
 * size, measured size, position, ordering, indent, visibility, alpha and gravity, plus two actions
 * that measure the element and lay it out. Properties with only a getter, such as the measured
 * sizes and the baseline, map to a single Java getter. Read-write properties bind get and set to
 * separate Java methods. Every member crosses into Java through the invoker type named in its
 * Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.Layout {

	[global::Android.Runtime.Register ("com/devexpress/editors/layout/ILayoutElement", "", "Com.Devexpress.Editors.Layout.ILayoutElementInvoker")]
	public interface ILayoutElement : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Alpha is the only float-valued property here; its JNI signatures are "()F" for reading
		/// and "(F)V" for writing.
		/// </summary>
		float Alpha {
			[Register ("getAlpha", "()F", "GetGetAlphaHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setAlpha", "(F)V", "GetSetAlpha_FHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		/// <summary>
		/// Read-only: with no setter declared, the baseline can only be reported by the Java
		/// object.
		/// </summary>
		int Baseline {
			[Register ("getBaseline", "()I", "GetGetBaselineHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		int Gravity {
			[Register ("getGravity", "()I", "GetGetGravityHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setGravity", "(I)V", "GetSetGravity_IHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		/// <summary>
		/// Id is read-only and is returned as a java.lang.String converted to a managed string.
		/// </summary>
		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		/// <summary>
		/// LayoutHeight and LayoutWidth are settable, while MeasuredHeight and MeasuredWidth below
		/// are read-only. A requested size and the size reported after measuring are therefore
		/// separate values.
		/// </summary>
		int LayoutHeight {
			[Register ("getLayoutHeight", "()I", "GetGetLayoutHeightHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setLayoutHeight", "(I)V", "GetSetLayoutHeight_IHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		int LayoutWidth {
			[Register ("getLayoutWidth", "()I", "GetGetLayoutWidthHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setLayoutWidth", "(I)V", "GetSetLayoutWidth_IHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		int MeasuredHeight {
			[Register ("getMeasuredHeight", "()I", "GetGetMeasuredHeightHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		int MeasuredWidth {
			[Register ("getMeasuredWidth", "()I", "GetGetMeasuredWidthHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		/// <summary>
		/// OrderIndex, PositionX, PositionY and TopIndent are plain ints, each bound to a Java
		/// getter and setter pair with "()I" and "(I)V".
		/// </summary>
		int OrderIndex {
			[Register ("getOrderIndex", "()I", "GetGetOrderIndexHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setOrderIndex", "(I)V", "GetSetOrderIndex_IHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		int PositionX {
			[Register ("getPositionX", "()I", "GetGetPositionXHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setPositionX", "(I)V", "GetSetPositionX_IHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		int PositionY {
			[Register ("getPositionY", "()I", "GetGetPositionYHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setPositionY", "(I)V", "GetSetPositionY_IHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		int TopIndent {
			[Register ("getTopIndent", "()I", "GetGetTopIndentHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setTopIndent", "(I)V", "GetSetTopIndent_IHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		/// <summary>
		/// The getter is bound to isVisible rather than getVisible, following the Java naming
		/// convention for boolean getters.
		/// </summary>
		bool Visible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		/// <summary>
		/// Returns a DXSize object from the data form protocols package rather than an int, and has
		/// no setter.
		/// </summary>
		Com.Devexpress.Editors.DataForm.Protocols.DXSize WidthSettings {
			[Register ("getWidthSettings", "()Lcom/devexpress/editors/dataForm/protocols/DXSize;", "GetGetWidthSettingsHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		/// <summary>
		/// Takes four int edges in the order left, top, right, bottom, matching the "(IIII)V"
		/// signature.
		/// </summary>
		[Register ("layout", "(IIII)V", "GetLayout_IIIIHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
		void Layout (int left, int top, int right, int bottom);

		/// <summary>
		/// Takes width and then height as ints ("(II)V") and returns void.
		/// </summary>
		[Register ("measure", "(II)V", "GetMeasure_IIHandler:Com.Devexpress.Editors.Layout.ILayoutElementInvoker, DevExpress.Xamarin.Android.Editors")]
		void Measure (int width, int height);

	}
}
