/*
 * Abstract managed wrapper for a Java Drawable subclass, with a nested abstract wrapper for its
 * Drawable.ConstantState. Each of the two classes keeps its own _members cache, bound to a
 * distinct Java class, and overrides the same JNI hooks so the inherited plumbing reaches the
 * right class. Both expose only protected handle constructors, so instances come from wrapping
 * Java objects or from managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Model.Drawables {

	[global::Android.Runtime.Register ("com/devexpress/editors/model/drawables/AbstractMaterialRectDrawable", DoNotGenerateAcw=true)]
	public abstract partial class AbstractMaterialRectDrawable : global::Android.Graphics.Drawables.Drawable {
		/// <summary>
		/// Member cache for the outer Java drawable class, used by the overrides in the outer class
		/// only.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/model/drawables/AbstractMaterialRectDrawable", typeof (AbstractMaterialRectDrawable));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java drawable; transfer decides whether this wrapper owns the
		/// reference.
		/// </summary>
		protected AbstractMaterialRectDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/devexpress/editors/model/drawables/AbstractMaterialRectDrawable$MaterialRectDrawableState", DoNotGenerateAcw=true)]
		public abstract partial class MaterialRectDrawableState : global::Android.Graphics.Drawables.Drawable.ConstantState {
			/// <summary>
			/// Declared inside the nested class, this _members hides the outer one, so every member
			/// of this nested class resolves against the nested Java class. The $ in the name is
			/// how the JVM names a nested class, and it must stay.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/model/drawables/AbstractMaterialRectDrawable$MaterialRectDrawableState", typeof (MaterialRectDrawableState));
	
			/// <summary>
			/// Class handle for the nested Java class, not the outer drawable.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
	
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
	
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
	
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ConstantState object; transfer decides whether this wrapper
			/// owns the reference.
			/// </summary>
			protected MaterialRectDrawableState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
