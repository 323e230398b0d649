// Stand-in for the Java VM behind JNI (not served here): one table of Java objects keyed by handle.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {
    public sealed class JavaCall {
        public JavaCall(string name, string signature, object[] args) {
            Name = name;
            Signature = signature;
            Args = args;
        }

        public string Name { get; }
        public string Signature { get; }
        public object[] Args { get; }

        public override string ToString() {
            return Name + "(" + string.Join(", ", Args.Select(a => a is IntPtr p ? JavaHeap.Describe(p) : Convert.ToString(a))) + ")";
        }
    }

    public sealed class JavaInstance {
        internal JavaInstance(IntPtr handle, string className) {
            Handle = handle;
            ClassName = className;
        }

        public IntPtr Handle { get; }
        public string ClassName { get; internal set; }
        public Type ManagedType { get; internal set; }
        public Java.Lang.Object Peer { get; internal set; }
        public string Text { get; internal set; }
        public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();
        public List<JavaCall> Calls { get; } = new List<JavaCall>();
        public List<IntPtr> Items { get; } = new List<IntPtr>();
    }

    public static class JavaHeap {
        static readonly object sync = new object();
        static readonly Dictionary<IntPtr, JavaInstance> objects = new Dictionary<IntPtr, JavaInstance>();
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        static readonly Dictionary<string, IntPtr> methodIds = new Dictionary<string, IntPtr>();
        static readonly Dictionary<IntPtr, string> methodNames = new Dictionary<IntPtr, string>();
        static long next = 0x1000;

        public static JavaInstance Allocate(string className) {
            lock(sync) {
                // Handles are fresh multiples of 8 from a counter shared with method ids, and no
                // entry is ever removed from the table, where a JVM reference can be freed and its
                // object collected.
                var handle = new IntPtr(next += 8);
                var instance = new JavaInstance(handle, className);
                objects[handle] = instance;
                return instance;
            }
        }

        public static JavaInstance Find(IntPtr handle) {
            if(handle == IntPtr.Zero)
                return null;
            lock(sync) {
                objects.TryGetValue(handle, out var instance);
                return instance;
            }
        }

        public static JavaInstance Of(IJavaObject peer) {
            return peer == null ? null : Find(peer.Handle);
        }

        public static IList<JavaCall> CallsOf(IJavaObject peer) {
            return Of(peer)?.Calls ?? (IList<JavaCall>)Array.Empty<JavaCall>();
        }

        public static object ValueOf(IJavaObject peer, string key) {
            var instance = Of(peer);
            return instance != null && instance.Values.TryGetValue(key, out var value) ? value : null;
        }

        public static T PeerOf<T>(IJavaObject peer, string key) where T : class, IJavaObject {
            return ValueOf(peer, key) is IntPtr handle ? Java.Lang.Object.GetObject<T>(handle, JniHandleOwnership.DoNotTransfer) : null;
        }

        public static T Get<T>(IJavaObject peer, string key) {
            var value = ValueOf(peer, key);
            if(value is IntPtr handle && typeof(IJavaObject).IsAssignableFrom(typeof(T)))
                return (T)(object)Java.Lang.Object.GetObject(handle, JniHandleOwnership.DoNotTransfer, typeof(T));
            return (T)Convert(value, typeof(T));
        }

        public static void Set(IJavaObject peer, string key, object value) {
            lock(sync)
                Require(peer.Handle).Values[key] = value is IJavaObject java ? java.Handle : value;
        }

        public static void Record(IJavaObject peer, string name, params object[] args) {
            lock(sync)
                Require(peer.Handle).Calls.Add(new JavaCall(name, "", Array.ConvertAll(args, a => a is IJavaObject java ? (object)java.Handle : a)));
        }

        public static string Describe(IntPtr handle) {
            var instance = Find(handle);
            if(instance == null)
                return handle == IntPtr.Zero ? "null" : "0x" + handle.ToString("x");
            if(instance.Text != null)
                return "\"" + instance.Text + "\"";
            return instance.ClassName + "@" + handle.ToString("x");
        }

        internal static JavaInstance Require(IntPtr handle) {
            var instance = Find(handle);
            if(instance == null)
                throw new ArgumentException("No Java object has the handle 0x" + handle.ToString("x") + ".", nameof(handle));
            return instance;
        }

        public static IntPtr ClassRef(string className) {
            lock(sync) {
                // Any name gets a class object on first request, even one that no class has; JNI
                // FindClass would fail with NoClassDefFoundError.
                if(!classes.TryGetValue(className, out var handle)) {
                    var instance = Allocate("java/lang/Class");
                    instance.Text = className;
                    classes[className] = handle = instance.Handle;
                }
                return handle;
            }
        }

        internal static IntPtr MethodId(string name, string signature) {
            var key = name + "." + signature;
            lock(sync) {
                // An unknown name and signature still gets an id here; JNI GetMethodID raises
                // NoSuchMethodError.
                if(!methodIds.TryGetValue(key, out var id)) {
                    id = new IntPtr(next += 8);
                    methodIds[key] = id;
                    methodNames[id] = key;
                }
                return id;
            }
        }

        internal static string MethodName(IntPtr id) {
            lock(sync) {
                if(!methodNames.TryGetValue(id, out var name))
                    throw new ArgumentException("Unknown method id.", nameof(id));
                return name;
            }
        }

        internal static string ClassNameOf(Type type) {
            for(var t = type; t != null; t = t.BaseType) {
                var register = t.GetCustomAttribute<RegisterAttribute>(false);
                if(register != null && !string.IsNullOrEmpty(register.Name) && register.Name.Contains("/"))
                    return register.Name;
            }
            return "java/lang/Object";
        }

        internal static bool IsInstanceOf(JavaInstance instance, string className) {
            // Without a JVM class hierarchy, a match comes only from the exact class name, from
            // java/lang/Object, or from a Register name on the peer's or managed type's base types
            // or interfaces; an instance with neither peer nor managed type matches only its own
            // class.
            if(instance.ClassName == className || className == "java/lang/Object")
                return true;
            var type = instance.Peer?.GetType() ?? instance.ManagedType;
            if(type == null)
                return false;
            foreach(var t in Ancestry(type)) {
                var register = t.GetCustomAttribute<RegisterAttribute>(false);
                if(register != null && register.Name == className)
                    return true;
            }
            return false;
        }

        static IEnumerable<Type> Ancestry(Type type) {
            for(var t = type; t != null; t = t.BaseType)
                yield return t;
            foreach(var i in type.GetInterfaces())
                yield return i;
        }

        // A JNI member id is "name.(signature)return"; a field id is "name.type".
        internal static void Split(string encodedMember, out string name, out string signature) {
            var dot = encodedMember.IndexOf('.');
            name = dot < 0 ? encodedMember : encodedMember.Substring(0, dot);
            signature = dot < 0 ? "" : encodedMember.Substring(dot + 1);
        }

        internal static int CountParameters(string signature) {
            int count = 0;
            int i = signature.IndexOf('(') + 1;
            if(i <= 0)
                return 0;
            while(i < signature.Length && signature[i] != ')') {
                while(signature[i] == '[')
                    i++;
                if(signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                i++;
                count++;
            }
            return count;
        }

        internal static string PropertyKey(string name, int parameterCount) {
            string rest = null;
            if(parameterCount == 0) {
                if(name.StartsWith("get") && name.Length > 3)
                    rest = name.Substring(3);
                else if(name.StartsWith("is") && name.Length > 2)
                    rest = name.Substring(2);
                else if(name.StartsWith("has") && name.Length > 3)
                    rest = name.Substring(3);
            }
            if(rest == null || !char.IsUpper(rest[0]))
                return null;
            return char.ToLowerInvariant(rest[0]) + rest.Substring(1);
        }

        internal static string SetterKey(string name, int parameterCount) {
            if(parameterCount == 0 || !name.StartsWith("set") || name.Length <= 3 || !char.IsUpper(name[3]))
                return null;
            return char.ToLowerInvariant(name[3]) + name.Substring(4);
        }

        // The Java side of a peer: setFoo stores, getFoo/isFoo/hasFoo reads back, anything else is logged.
        internal static object Invoke(JavaInstance instance, string encodedMember, object[] args) {
            Split(encodedMember, out var name, out var signature);
            var setter = SetterKey(name, args.Length);
            lock(sync) {
                if(setter != null) {
                    instance.Values[setter] = args.Length == 1 ? args[0] : args;
                    instance.Calls.Add(new JavaCall(name, signature, args));
                    return null;
                }
                var getter = PropertyKey(name, args.Length);
                if(getter != null)
                    return instance.Values.TryGetValue(getter, out var value) ? value : null;
                instance.Calls.Add(new JavaCall(name, signature, args));
                return null;
            }
        }

        internal static object GetField(JavaInstance instance, string encodedMember) {
            Split(encodedMember, out var name, out _);
            lock(sync)
                return instance.Values.TryGetValue(name, out var value) ? value : null;
        }

        internal static void SetField(JavaInstance instance, string encodedMember, object value) {
            Split(encodedMember, out var name, out _);
            lock(sync)
                instance.Values[name] = value;
        }

        internal static IntPtr StaticObjectField(string className, string encodedMember) {
            Split(encodedMember, out var name, out var signature);
            var type = signature.StartsWith("L") ? signature.Substring(1, signature.Length - 2) : className;
            var owner = Require(ClassRef(className));
            lock(sync) {
                if(owner.Values.TryGetValue(name, out var value))
                    return (IntPtr)value;
                // A static object field read for the first time is filled with a new object of the
                // field's type that holds a string of its own name, in place of whatever value the
                // Java class initialised.
                var constant = Allocate(type);
                constant.Values["name"] = NewString(name);
                owner.Values[name] = constant.Handle;
                return constant.Handle;
            }
        }

        internal static IntPtr NewString(string text) {
            if(text == null)
                return IntPtr.Zero;
            var instance = Allocate("java/lang/String");
            instance.Text = text;
            instance.ManagedType = typeof(Java.Lang.String);
            return instance.Handle;
        }

        internal static object Convert(object value, Type type) {
            // A missing result, or a multi-argument setter's array, converts to the type's
            // default, such as false or 0, and a handle asked for as another value type also gives
            // the default; a real JNI call returns what the Java method returned.
            if(value == null || value is object[])
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if(type.IsInstanceOfType(value))
                return value;
            if(type == typeof(IntPtr))
                return IntPtr.Zero;
            if(value is IntPtr)
                return Activator.CreateInstance(type);
            return System.Convert.ChangeType(value, type);
        }

        internal static void Attach(IntPtr handle, Java.Lang.Object peer) {
            lock(sync) {
                if(!objects.TryGetValue(handle, out var instance)) {
                    instance = new JavaInstance(handle, ClassNameOf(peer.GetType()));
                    objects[handle] = instance;
                }
                instance.Peer = peer;
                instance.ManagedType = peer.GetType();
            }
        }

        internal static void Detach(IntPtr handle, Java.Lang.Object peer) {
            lock(sync) {
                if(objects.TryGetValue(handle, out var instance) && instance.Peer == peer)
                    instance.Peer = null;
            }
        }

        internal static Type PeerType(Type requested, JavaInstance instance) {
            if(instance.Text != null && requested.IsAssignableFrom(typeof(Java.Lang.String)))
                return typeof(Java.Lang.String);
            if(instance.ManagedType != null && requested.IsAssignableFrom(instance.ManagedType) && !instance.ManagedType.IsAbstract && !instance.ManagedType.IsInterface)
                return instance.ManagedType;
            if(!requested.IsInterface && !requested.IsAbstract)
                return requested;
            var invoker = requested.Assembly.GetType(requested.FullName + "Invoker");
            if(invoker != null)
                return invoker;
            return typeof(Java.Lang.Object);
        }
    }
}
