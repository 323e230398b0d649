// Stand-in for Mono.Android's android.text InputTypes, TextUtils.TruncateAt and text.format.DateFormat.
using System;
using System.Globalization;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Text {
    [Flags]
    public enum InputTypes {
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        MaskClass = 15,
        TextVariationUri = 16,
        TextVariationEmailAddress = 32,
        NumberFlagSigned = 4096,
        NumberFlagDecimal = 8192,
        TextFlagCapCharacters = 4096,
        TextFlagCapWords = 8192,
        TextFlagCapSentences = 16384,
        TextFlagAutoCorrect = 32768,
        TextFlagMultiLine = 131072,
        TextFlagImeMultiLine = 262144,
        TextFlagNoSuggestions = 524288,
    }

    [Register("android/text/TextUtils", DoNotGenerateAcw = true)]
    public partial class TextUtils : Java.Lang.Object {
        protected TextUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register("android/text/TextUtils$TruncateAt", DoNotGenerateAcw = true)]
        public sealed partial class TruncateAt : Java.Lang.Enum {
            static readonly JniPeerMembers _members = new XAPeerMembers("android/text/TextUtils$TruncateAt", typeof(TruncateAt));

            internal TruncateAt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            public static TruncateAt End {
                get { return GetObject<TruncateAt>(_members.StaticFields.GetObjectValue("END.Landroid/text/TextUtils$TruncateAt;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            public static TruncateAt Start {
                get { return GetObject<TruncateAt>(_members.StaticFields.GetObjectValue("START.Landroid/text/TextUtils$TruncateAt;").Handle, JniHandleOwnership.TransferLocalRef); }
            }
        }
    }
}

namespace Android.Text.Format {
    // The clock follows the current culture's time pattern, as the platform does when the user set none.
    [Register("android/text/format/DateFormat", DoNotGenerateAcw = true)]
    public partial class DateFormat : Java.Lang.Object {
        protected DateFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// The context argument is ignored. The platform reads the user's 12/24-hour setting
        /// through it before it falls back to the locale.
        /// </summary>
        public static bool Is24HourFormat(Context context) {
            return CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Contains("H");
        }
    }
}
