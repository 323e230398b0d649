/*
 * Internal service that reports whether the platform culture uses 24-hour time.
 */
namespace DevExpress.XamarinForms.Editors.Internal {
    interface IPlatformCultureService {
        bool Is24HourFormatCulture { get; }
    }
}
