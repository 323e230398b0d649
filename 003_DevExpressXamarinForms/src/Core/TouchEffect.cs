/*
 * Routing effect that resolves to the platform effect registered under this identifier.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core {
    public class TouchEffect : RoutingEffect {
        public TouchEffect() : base("DevExpress.XamarinForms.Core.TouchEffect") { }
    }
}
