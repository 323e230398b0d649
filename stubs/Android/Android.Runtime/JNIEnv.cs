// Stand-in for the Xamarin.Android runtime's JNIEnv (not served here): works on the one handle table.
using System;
using System.Collections;

namespace Android.Runtime {
    public static unsafe class JNIEnv {
        public static IntPtr NewString(string text) {
            return JavaHeap.NewString(text);
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer) {
            if(value == IntPtr.Zero)
                return null;
            var instance = JavaHeap.Require(value);
            return instance.Text ?? instance.Peer?.ToString();
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) {
            return value == null ? IntPtr.Zero : value.Handle;
        }

        /// <summary>
        /// Like DeleteGlobalRef below, this frees nothing, so handles outlive the references JNI
        /// would release.
        /// </summary>
        public static void DeleteLocalRef(IntPtr handle) {
        }

        public static void DeleteGlobalRef(IntPtr handle) {
        }

        /// <summary>
        /// Returns the same handle rather than a new global reference, so local and global handles
        /// are equal here.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle) {
            return handle;
        }

        public static IntPtr GetObjectClass(IntPtr handle) {
            return JavaHeap.ClassRef(JavaHeap.Require(handle).ClassName);
        }

        public static string GetClassNameFromInstance(IntPtr handle) {
            var instance = JavaHeap.Find(handle);
            return instance?.ClassName.Replace('/', '.');
        }

        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) {
            var instance = JavaHeap.Find(handle);
            var type = JavaHeap.Find(klass);
            return instance != null && type != null && JavaHeap.IsInstanceOf(instance, type.Text);
        }

        /// <summary>
        /// Allocates the object and records the &lt;init&gt; call with its arguments, but no
        /// constructor runs and FinishCreateInstance does nothing, where JNI would run the Java
        /// constructor.
        /// </summary>
        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] args) {
            var instance = JavaHeap.Allocate(jniClassName);
            instance.Calls.Add(new JavaCall("<init>", signature, Array.ConvertAll(args ?? Array.Empty<JValue>(), a => a.Value)));
            return instance.Handle;
        }

        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] args) {
        }

        /// <summary>
        /// Ignores the class: the id depends only on name and signature.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) {
            return JavaHeap.MethodId(name, signature);
        }

        static object Call(IntPtr handle, IntPtr method, JValue* args) {
            var member = JavaHeap.MethodName(method);
            JavaHeap.Split(member, out _, out var signature);
            int count = args == null ? 0 : JavaHeap.CountParameters(signature);
            var values = new object[count];
            for(int n = 0; n < count; n++)
                values[n] = args[n].Value;
            return JavaHeap.Invoke(JavaHeap.Require(handle), member, values);
        }

        public static void CallVoidMethod(IntPtr handle, IntPtr method) {
            Call(handle, method, null);
        }

        public static void CallVoidMethod(IntPtr handle, IntPtr method, JValue* args) {
            Call(handle, method, args);
        }

        public static bool CallBooleanMethod(IntPtr handle, IntPtr method) {
            return (bool)JavaHeap.Convert(Call(handle, method, null), typeof(bool));
        }

        public static bool CallBooleanMethod(IntPtr handle, IntPtr method, JValue* args) {
            return (bool)JavaHeap.Convert(Call(handle, method, args), typeof(bool));
        }

        public static int CallIntMethod(IntPtr handle, IntPtr method) {
            return (int)JavaHeap.Convert(Call(handle, method, null), typeof(int));
        }

        public static int CallIntMethod(IntPtr handle, IntPtr method, JValue* args) {
            return (int)JavaHeap.Convert(Call(handle, method, args), typeof(int));
        }

        public static float CallFloatMethod(IntPtr handle, IntPtr method) {
            return (float)JavaHeap.Convert(Call(handle, method, null), typeof(float));
        }

        public static IntPtr CallObjectMethod(IntPtr handle, IntPtr method) {
            return (IntPtr)JavaHeap.Convert(Call(handle, method, null), typeof(IntPtr));
        }

        public static IntPtr CallObjectMethod(IntPtr handle, IntPtr method, JValue* args) {
            return (IntPtr)JavaHeap.Convert(Call(handle, method, args), typeof(IntPtr));
        }

        public static Array GetArray(IntPtr array, JniHandleOwnership transfer, Type elementType) {
            if(array == IntPtr.Zero)
                return null;
            var items = JavaHeap.Require(array).Items;
            var result = Array.CreateInstance(elementType, items.Count);
            for(int n = 0; n < items.Count; n++)
                result.SetValue(Java.Lang.Object.GetObject(items[n], JniHandleOwnership.DoNotTransfer, elementType), n);
            return result;
        }
    }

    public static class JNINativeWrapper {
        /// <summary>
        /// Returns the delegate as is, without the exception marshalling Xamarin.Android wraps
        /// around it.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) {
            return dlg;
        }
    }

    public static class TypeManager {
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) {
        }

        public static string LookupTypeMapping(string[] mappings, string javaType) {
            foreach(var mapping in mappings) {
                var colon = mapping.IndexOf(':');
                if(colon > 0 && string.CompareOrdinal(mapping, 0, javaType, 0, colon) == 0 && javaType.Length == colon)
                    return mapping.Substring(colon + 1);
            }
            return null;
        }
    }
}
