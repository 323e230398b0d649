// Stand-in for the Xamarin.Android runtime's binding attributes (Register, GeneratedEnum, IntDefinition, JavaTypeParameters).
using System;

namespace Android.Runtime {
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Struct, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute {
        public RegisterAttribute(string name) {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name) {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class IntDefinitionAttribute : Attribute {
        public IntDefinitionAttribute(string constantMember) {
            ConstantMember = constantMember;
        }

        public string ConstantMember { get; }
        public string JniField { get; set; }
    }

    public enum JniHandleOwnership {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
        DoNotRegister = 16,
    }
}

namespace Java.Interop {
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute {
        public JavaTypeParametersAttribute(string[] typeParameters) {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
