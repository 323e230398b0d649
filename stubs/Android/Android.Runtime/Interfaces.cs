// Stand-in for the Xamarin.Android runtime's peer interfaces IJavaObject and Java.Interop.IJavaPeerable (not served here).
using System;

namespace Android.Runtime {
    public interface IJavaObject : IDisposable {
        IntPtr Handle { get; }
    }
}

namespace Java.Interop {
    public interface IJavaPeerable : IDisposable {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }
}
