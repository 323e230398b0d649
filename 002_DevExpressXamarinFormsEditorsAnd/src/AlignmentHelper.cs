/*
 * Extension methods that turn Xamarin.Forms alignment values into Android gravity flags. A layout
 * alignment sets only the vertical part, and a text alignment sets only the horizontal part. Any
 * enum value without a case throws ArgumentException.
 */
using System;
using Android.Views;
using Xamarin.Forms;
using TextAlignment = Xamarin.Forms.TextAlignment;

namespace DevExpress.XamarinForms.Editors.Android {
    public static class AlignmentHelper {
        /// <summary>
        /// Start maps to Top and End maps to Bottom, with horizontal centering always added. Fill
        /// has no gravity of its own, so it yields the same flags as Center.
        /// </summary>
        public static GravityFlags ToGravity(this LayoutAlignment self) {
            switch (self) {
                case LayoutAlignment.Start:
                    return GravityFlags.CenterHorizontal | GravityFlags.Top;
                case LayoutAlignment.End:
                    return GravityFlags.CenterHorizontal | GravityFlags.Bottom;
                case LayoutAlignment.Center:
                    return GravityFlags.CenterHorizontal | GravityFlags.CenterVertical;
                case LayoutAlignment.Fill:
                    return GravityFlags.CenterHorizontal | GravityFlags.CenterVertical;
            }
            throw new ArgumentException("Cannot convert the specified 'LayoutAlignment' value.", nameof(self));
        }
        /// <summary>
        /// The caller supplies the vertical part, CenterVertical by default. For example, End with
        /// Top gives End | Top.
        /// </summary>
        public static GravityFlags ToDroidTextGravity(this TextAlignment self, GravityFlags verticalFlags = GravityFlags.CenterVertical) {
            switch (self) {
                case TextAlignment.Start:
                    return GravityFlags.Start | verticalFlags;
                case TextAlignment.End:
                    return GravityFlags.End | verticalFlags;
                case TextAlignment.Center:
                    return GravityFlags.CenterHorizontal | verticalFlags;
            }
            throw new ArgumentException("Cannot convert the specified 'TextAlignment' value.", nameof(self));
        }
    }
}
