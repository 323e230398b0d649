// Stand-in for Mono.Android's Android.Resource.Attribute view-state constants (the platform's own ids).
namespace Android {
    public sealed partial class Resource {
        public sealed partial class Attribute {
            public const int State_Checked = 16842912;
            public const int State_Activated = 16843518;
        }
    }
}
