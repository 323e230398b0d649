/*
 * Reports whether the device uses a 24-hour clock by asking Android's DateFormat with the
 * application context on every read, without caching.
 */
using System;
using Android.App;
using Android.Text.Format;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.Editors.Internal;
using Java.Lang;

namespace DevExpress.XamarinForms.Editors.Android {
    static class PlatformCultureFormat {
    }

    class PlatformCultureService : Java.Lang.Object, DevExpress.XamarinForms.Editors.Internal.IPlatformCultureService {
        public bool Is24HourFormatCulture { get => is24Culture(); }

        bool is24Culture() => DateFormat.Is24HourFormat(Application.Context);
    }
}
