// Stand-in for Java.Interop's JniPeerMembers and Android.Runtime's XAPeerMembers (not served here): each JNI call reaches the Java object's store.
using System;
using Android.Runtime;

namespace Java.Interop {
    public sealed class JniType {
        internal JniType(string name) {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Looks the class up in the store by name on every read, where Java.Interop keeps a JNI
        /// class reference.
        /// </summary>
        public JniObjectReference PeerReference {
            get { return new JniObjectReference(JavaHeap.ClassRef(Name)); }
        }
    }

    public class JniPeerMembers {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }

        public sealed unsafe class JniInstanceMethods {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) {
                this.members = members;
            }

            /// <summary>
            /// Allocates an entry in the in-process store, tagged with the managed type, instead of
            /// a Java object through JNI; it logs the constructor call with its arguments and keeps
            /// a leading Context argument under "context".
            /// </summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) {
                var instance = JavaHeap.Allocate(JavaHeap.ClassNameOf(declaringType));
                instance.ManagedType = declaringType;
                var args = JniArgumentValue.ToArray(parameters, JavaHeap.CountParameters(constructorSignature));
                instance.Calls.Add(new JavaCall("<init>", constructorSignature, args));
                if(constructorSignature.StartsWith("(Landroid/content/Context;"))
                    instance.Values["context"] = args[0];
                return new JniObjectReference(instance.Handle);
            }

            /// <summary>
            /// Empty here, so nothing more happens after StartCreateInstance; in Java.Interop this
            /// step runs the Java constructor.
            /// </summary>
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) {
            }

            /// <summary>
            /// Takes as many arguments as the member's signature names and hands them to the store
            /// entry behind self's handle rather than to JNI.
            /// </summary>
            object Invoke(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) {
                JavaHeap.Split(encodedMember, out _, out var signature);
                var args = JniArgumentValue.ToArray(parameters, JavaHeap.CountParameters(signature));
                return JavaHeap.Invoke(JavaHeap.Require(self.PeerReference.Handle), encodedMember, args);
            }

            T Invoke<T>(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) {
                return (T)JavaHeap.Convert(Invoke(encodedMember, self, parameters), typeof(T));
            }

            JniObjectReference InvokeObject(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) {
                return new JniObjectReference(Invoke<IntPtr>(encodedMember, self, parameters));
            }

            /// <summary>
            /// Virtual, nonvirtual and abstract variants of each return type all take the same
            /// path, so a nonvirtual call is not bound to the declaring class as JNI's nonvirtual
            /// calls are.
            /// </summary>
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke(encodedMember, self, parameters); }
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke(encodedMember, self, parameters); }
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Invoke(encodedMember, self, parameters); }

            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<bool>(encodedMember, self, parameters); }
            public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<bool>(encodedMember, self, parameters); }
            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<bool>(encodedMember, self, parameters); }

            public char InvokeVirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<char>(encodedMember, self, parameters); }
            public char InvokeNonvirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<char>(encodedMember, self, parameters); }
            public char InvokeAbstractCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<char>(encodedMember, self, parameters); }

            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<int>(encodedMember, self, parameters); }
            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<int>(encodedMember, self, parameters); }
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<int>(encodedMember, self, parameters); }

            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<long>(encodedMember, self, parameters); }
            public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<long>(encodedMember, self, parameters); }
            public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<long>(encodedMember, self, parameters); }

            public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<float>(encodedMember, self, parameters); }
            public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<float>(encodedMember, self, parameters); }
            public float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<float>(encodedMember, self, parameters); }

            public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<double>(encodedMember, self, parameters); }
            public double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<double>(encodedMember, self, parameters); }
            public double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return Invoke<double>(encodedMember, self, parameters); }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return InvokeObject(encodedMember, self, parameters); }
            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return InvokeObject(encodedMember, self, parameters); }
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return InvokeObject(encodedMember, self, parameters); }
        }

        public sealed class JniInstanceFields {
            readonly JniPeerMembers members;

            internal JniInstanceFields(JniPeerMembers members) {
                this.members = members;
            }

            /// <summary>
            /// Fields are read and written on the store entry by encoded member name, not through
            /// JNI field ids.
            /// </summary>
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) {
                return new JniObjectReference((IntPtr)JavaHeap.Convert(JavaHeap.GetField(JavaHeap.Require(self.PeerReference.Handle), encodedMember), typeof(IntPtr)));
            }

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) {
                JavaHeap.SetField(JavaHeap.Require(self.PeerReference.Handle), encodedMember, value.Handle);
            }
        }

        public sealed unsafe class JniStaticMethods {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members) {
                this.members = members;
            }

            object Invoke(string encodedMember, JniArgumentValue* parameters) {
                JavaHeap.Split(encodedMember, out _, out var signature);
                var args = JniArgumentValue.ToArray(parameters, JavaHeap.CountParameters(signature));
                // Static calls go to the store entry of the class this member set was built for.
                return JavaHeap.Invoke(JavaHeap.Require(members.JniPeerType.PeerReference.Handle), encodedMember, args);
            }

            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) {
                Invoke(encodedMember, parameters);
            }

            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) {
                return new JniObjectReference((IntPtr)JavaHeap.Convert(Invoke(encodedMember, parameters), typeof(IntPtr)));
            }
        }

        public sealed class JniStaticFields {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members) {
                this.members = members;
            }

            public JniObjectReference GetObjectValue(string encodedMember) {
                return new JniObjectReference(JavaHeap.StaticObjectField(members.JniPeerTypeName, encodedMember));
            }
        }
    }
}

namespace Android.Runtime {
    public class XAPeerMembers : Java.Interop.JniPeerMembers {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) {
        }
    }
}
