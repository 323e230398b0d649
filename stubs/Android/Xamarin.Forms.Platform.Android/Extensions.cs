// Stand-in for Xamarin.Forms' Android extensions (colours, density-independent units, fonts, keyboards, view parents).
using System;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Xamarin.Forms.Internals;
using AColor = Android.Graphics.Color;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android {
    public static class ColorExtensions {
        public static AColor ToAndroid(this Color self) {
            return new AColor((byte)(byte.MaxValue * self.R), (byte)(byte.MaxValue * self.G), (byte)(byte.MaxValue * self.B), (byte)(byte.MaxValue * self.A));
        }

        public static AColor ToAndroid(this Color self, Color defaultColor) {
            return self == Color.Default ? defaultColor.ToAndroid() : self.ToAndroid();
        }
    }

    public static class ContextExtensions {
        public static double FromPixels(this Context self, double pixels) {
            return pixels / self.Resources.DisplayMetrics.Density;
        }

        public static float ToPixels(this Context self, double dp) {
            return (float)Math.Ceiling(dp * self.Resources.DisplayMetrics.Density);
        }
    }

    public static class FontExtensions {
        /// <summary>
        /// Unlike Xamarin.Forms, which caches typefaces and also looks the family up among font
        /// files the app ships, this stub passes the family name straight to Typeface.Create.
        /// </summary>
        public static Typeface ToTypeface(this Font self) {
            if(self.IsDefault || (self.FontAttributes == FontAttributes.None && string.IsNullOrEmpty(self.FontFamily)))
                return Typeface.Default;
            var style = TypefaceStyle.Normal;
            if((self.FontAttributes & FontAttributes.Bold) != 0)
                style |= TypefaceStyle.Bold;
            if((self.FontAttributes & FontAttributes.Italic) != 0)
                style |= TypefaceStyle.Italic;
            return string.IsNullOrEmpty(self.FontFamily) ? Typeface.Create(Typeface.Default, style) : Typeface.Create(self.FontFamily, style);
        }

        public static float ToScaledPixel(this Font self) {
            if(self.IsDefault)
                return 14;
            if(self.UseNamedSize) {
                switch(self.NamedSize) {
                    case NamedSize.Micro:
                        return 10;
                    case NamedSize.Small:
                        return 12;
                    case NamedSize.Default:
                    case NamedSize.Medium:
                        return 14;
                    case NamedSize.Large:
                        return 18;
                }
            }
            return (float)self.FontSize;
        }
    }

    public static class ViewExtensions {
        public static void RemoveFromParent(this AView view) {
            if(view?.Parent == null)
                return;
            view.Parent.RemoveView(view);
        }
    }

    public static class KeyboardExtensions {
        public static InputTypes ToInputType(this Keyboard self) {
            if(self == Keyboard.Default)
                return InputTypes.ClassText;
            if(self == Keyboard.Chat)
                return InputTypes.ClassText | InputTypes.TextFlagCapSentences | InputTypes.TextFlagNoSuggestions;
            if(self == Keyboard.Email)
                return InputTypes.ClassText | InputTypes.TextVariationEmailAddress;
            if(self == Keyboard.Numeric)
                return InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned;
            if(self == Keyboard.Telephone)
                return InputTypes.ClassPhone;
            if(self == Keyboard.Text)
                return InputTypes.ClassText | InputTypes.TextFlagNoSuggestions;
            if(self == Keyboard.Url)
                return InputTypes.ClassText | InputTypes.TextVariationUri;
            if(self is CustomKeyboard custom) {
                var result = InputTypes.ClassText;
                if((custom.Flags & KeyboardFlags.CapitalizeSentence) == KeyboardFlags.CapitalizeSentence)
                    result |= InputTypes.TextFlagCapSentences;
                if((custom.Flags & KeyboardFlags.CapitalizeWord) == KeyboardFlags.CapitalizeWord)
                    result |= InputTypes.TextFlagCapWords;
                if((custom.Flags & KeyboardFlags.CapitalizeCharacter) == KeyboardFlags.CapitalizeCharacter)
                    result |= InputTypes.TextFlagCapCharacters;
                if((custom.Flags & KeyboardFlags.Spellcheck) == KeyboardFlags.Spellcheck)
                    result |= InputTypes.TextFlagAutoCorrect;
                if((custom.Flags & (KeyboardFlags.Spellcheck | KeyboardFlags.Suggestions)) == 0)
                    result |= InputTypes.TextFlagNoSuggestions;
                return result;
            }
            return InputTypes.ClassText;
        }
    }
}
