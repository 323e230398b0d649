// Stand-in for Java.Interop's JniObjectReference and JniArgumentValue, and Android.Runtime's JValue (not served here).
using System;
using System.Runtime.InteropServices;

namespace Java.Interop {
    public struct JniObjectReference {
        public JniObjectReference(IntPtr handle) {
            Handle = handle;
        }

        public IntPtr Handle { get; }

        public bool IsValid {
            get { return Handle != IntPtr.Zero; }
        }
    }

    internal enum JniValueKind : byte {
        None, Boolean, SByte, Char, Int16, Int32, Int64, Single, Double, Reference
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] char c;
        [FieldOffset(0)] short s;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;
        /// <summary>
        /// This kind tag is absent from Java.Interop's struct, an eight-byte union; it lets Value
        /// return the argument typed, and makes each element larger than a JNI jvalue.
        /// </summary>
        [FieldOffset(8)] JniValueKind kind;

        public JniArgumentValue(bool value) : this() { z = value; kind = JniValueKind.Boolean; }
        public JniArgumentValue(sbyte value) : this() { b = value; kind = JniValueKind.SByte; }
        public JniArgumentValue(char value) : this() { c = value; kind = JniValueKind.Char; }
        public JniArgumentValue(short value) : this() { s = value; kind = JniValueKind.Int16; }
        public JniArgumentValue(int value) : this() { i = value; kind = JniValueKind.Int32; }
        public JniArgumentValue(long value) : this() { j = value; kind = JniValueKind.Int64; }
        public JniArgumentValue(float value) : this() { f = value; kind = JniValueKind.Single; }
        public JniArgumentValue(double value) : this() { d = value; kind = JniValueKind.Double; }
        public JniArgumentValue(IntPtr value) : this() { l = value; kind = JniValueKind.Reference; }
        public JniArgumentValue(JniObjectReference value) : this(value.Handle) { }

        public object Value {
            get {
                switch(kind) {
                case JniValueKind.Boolean: return z;
                case JniValueKind.SByte: return b;
                case JniValueKind.Char: return c;
                case JniValueKind.Int16: return s;
                case JniValueKind.Int32: return i;
                case JniValueKind.Int64: return j;
                case JniValueKind.Single: return f;
                case JniValueKind.Double: return d;
                case JniValueKind.Reference: return l;
                default: return null;
                }
            }
        }

        internal static unsafe object[] ToArray(JniArgumentValue* args, int count) {
            var values = new object[args == null ? 0 : count];
            for(int n = 0; n < values.Length; n++)
                values[n] = args[n].Value;
            return values;
        }
    }
}

namespace Android.Runtime {
    [StructLayout(LayoutKind.Sequential)]
    public struct JValue {
        /// <summary>
        /// Wraps the tagged JniArgumentValue, so it has the same size and gains its Value property,
        /// unlike Mono.Android's JValue, which is a bare eight-byte union.
        /// </summary>
        Java.Interop.JniArgumentValue value;

        public JValue(bool value) { this.value = new Java.Interop.JniArgumentValue(value); }
        public JValue(sbyte value) { this.value = new Java.Interop.JniArgumentValue(value); }
        public JValue(char value) { this.value = new Java.Interop.JniArgumentValue(value); }
        public JValue(short value) { this.value = new Java.Interop.JniArgumentValue(value); }
        public JValue(int value) { this.value = new Java.Interop.JniArgumentValue(value); }
        public JValue(long value) { this.value = new Java.Interop.JniArgumentValue(value); }
        public JValue(float value) { this.value = new Java.Interop.JniArgumentValue(value); }
        public JValue(double value) { this.value = new Java.Interop.JniArgumentValue(value); }
        public JValue(IntPtr value) { this.value = new Java.Interop.JniArgumentValue(value); }
        public JValue(IJavaObject value) { this.value = new Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle); }

        public object Value {
            get { return value.Value; }
        }
    }
}
