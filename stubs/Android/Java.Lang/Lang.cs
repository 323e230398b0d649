// Stand-in for Mono.Android's java.lang bindings (String, ICharSequence, Enum, Number, Integer, Long, Boolean, Character, StringBuilder).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
    public partial interface ICharSequence : IJavaObject, IJavaPeerable {
        string ToString();
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed partial class String : Object, ICharSequence {
        public String(string value) : base(JavaHeap.NewString(value), JniHandleOwnership.TransferLocalRef) {
        }

        internal String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public override string ToString() {
            var instance = JavaHeap.Find(Handle);
            return instance != null && instance.Values.TryGetValue("name", out var name) ? JNIEnv.GetString((IntPtr)name, JniHandleOwnership.DoNotTransfer) : base.ToString();
        }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Object {
        /// <summary>
        /// Boxed values here live in the store entry under "value" and are read back by the
        /// matching Value method; no Java constructor runs.
        /// </summary>
        public Integer(int value) {
            JavaHeap.Of(this).Values["value"] = value;
        }

        internal Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        public int IntValue() {
            return (int)JavaHeap.Convert(JavaHeap.ValueOf(this, "value"), typeof(int));
        }

        public override string ToString() {
            return IntValue().ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    [Register("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract partial class Number : Object {
        protected Number() {
        }

        protected Number(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        public abstract long LongValue();
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed partial class Long : Number {
        public Long(long value) {
            JavaHeap.Of(this).Values["value"] = value;
        }

        internal Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        public override long LongValue() {
            return (long)JavaHeap.Convert(JavaHeap.ValueOf(this, "value"), typeof(long));
        }

        public override string ToString() {
            return LongValue().ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : Object {
        public Boolean(bool value) {
            JavaHeap.Of(this).Values["value"] = value;
        }

        internal Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        public bool BooleanValue() {
            return (bool)JavaHeap.Convert(JavaHeap.ValueOf(this, "value"), typeof(bool));
        }

        public override string ToString() {
            return BooleanValue() ? "true" : "false";
        }
    }

    [Register("java/lang/Character", DoNotGenerateAcw = true)]
    public sealed partial class Character : Object {
        /// <summary>
        /// Without a ToString override, ToString falls to Object, which gives the store entry's
        /// Text if set, else class name and handle, not the character as Java's Character does.
        /// </summary>
        public Character(char value) {
            JavaHeap.Of(this).Values["value"] = value;
        }

        internal Character(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        public char CharValue() {
            return (char)JavaHeap.Convert(JavaHeap.ValueOf(this, "value"), typeof(char));
        }
    }

    [Register("java/lang/StringBuilder", DoNotGenerateAcw = true)]
    public sealed partial class StringBuilder : Object, ICharSequence {
        public StringBuilder() {
        }

        internal StringBuilder(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }
    }
}

namespace Android.Runtime {
    public static class CharSequence {
        public static IntPtr ToLocalJniHandle(string value) {
            return JNIEnv.NewString(value);
        }

        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) {
            // Hands back the object's own handle, not a new local reference as Mono.Android does.
            return value == null ? IntPtr.Zero : value.Handle;
        }
    }
}
