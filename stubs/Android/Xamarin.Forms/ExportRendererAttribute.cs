// Stand-in for the ExportRendererAttribute that Xamarin.Forms' Android platform assembly declares.
using System;

namespace Xamarin.Forms {
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) {
        }
    }
}
