using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace C1.Win.C1Spell
{
    #region TYPE CONVERTER

    /// <summary>
    /// Lets the property grid show and edit a value as one string while keeping it expandable.
    /// </summary>
    public abstract class BaseTypeConverter : ExpandableObjectConverter
    {
        protected abstract object ObjFromString(string str);
        protected abstract string StringFromObj(object o);

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type type)
        {
            return type == typeof(string) || base.CanConvertTo(context, type);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                return ObjFromString((string)value);
            }
            return base.ConvertFrom(context, culture, value);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type type)
        {
            if (type == typeof(string))
            {
                return StringFromObj(value);
            }
            return base.ConvertTo(context, culture, value, type);
        }
    }

    #endregion

    #region DIALOGPROPERTY

    [TypeConverter(typeof(C1.Win.C1Spell.DialogProperty.TypeConverter))]
    [Serializable()]
    public class DialogProperty
    {
        // Fields
        private string title;
        private Font font;
        private Point location;

        // Ctors:
        public DialogProperty() {
			this.title = "";
            this.font = new Font(FontFamily.GenericSansSerif, 8.25F);
            this.location = new Point(0, 0);
        }

        // Properties:
        public string Title {
            get {
                return this.title;
            }
            set {
                this.title = value;
            }
        }

        public Font Font {
            get {
                return this.font;
            }
            set {
                this.font = value;
            }
        }

        public Point Location {
            get {
                return this.location;
            }
            set {
                this.location = value;
            }
        }

        // CLASS TypeConverter
        public class TypeConverter : C1.Win.C1Spell.BaseTypeConverter
        {
            // Methods:
            protected override object ObjFromString(string str) {
                DialogProperty obj1 = new DialogProperty();
                // Parses "Title=...,Font=...,Location=...". It splits only at a comma that starts
                // the next key, since the title, font and point strings can hold commas, and each
                // piece only at its first '=', since a font string can hold "style=".
                string[] textArray1 = System.Text.RegularExpressions.Regex.Split(str, ",(?=(?:Title|Font|Location)=)");
                if (textArray1 != null) {
                    foreach (string text1 in textArray1) {
                        string[] textArray2 = text1.Split(new char[] { '=' }, 2);
                        // Unknown keys and pieces without an '=' are skipped, so the defaults stay.
                        if ((textArray2 != null) && (textArray2.Length == 2)) {
                            string text2;
                            if ((text2 = textArray2[0]) == null) {
                                continue;
                            }
                            if (text2 == "Title") {
                                obj1.title = textArray2[1].Trim();
                                continue;
                            }
                            if (text2 == "Font") {
                                FontConverter converter1 = (FontConverter)TypeDescriptor.GetConverter(typeof(Font));
                                obj1.Font = (Font)converter1.ConvertFromString(null, CultureInfo.InvariantCulture, textArray2[1]);
                                continue;
                            }

                            if (text2 == "Location") {
                                PointConverter converter2 = (PointConverter)TypeDescriptor.GetConverter(typeof(Point));
                                obj1.Location = (Point)converter2.ConvertFromString(null, CultureInfo.InvariantCulture, textArray2[1]);
                            }
                        }
                    }
                }
                return obj1;
            }

            protected override string StringFromObj(object o) {
                DialogProperty obj1 = (DialogProperty)o;
                FontConverter converter1 = (FontConverter)TypeDescriptor.GetConverter(typeof(Font));
                PointConverter converter2 = (PointConverter)TypeDescriptor.GetConverter(typeof(Point));
                string text1 = converter1.ConvertToString(null, CultureInfo.InvariantCulture, obj1.Font);
                string text2 = converter2.ConvertToString(null, CultureInfo.InvariantCulture, obj1.Location);
                // Uses the invariant culture so the text stays the same on every machine and
                // round-trips through ObjFromString.
                return "Title=" + obj1.Title + ",Font=" + text1 + ",Location=" + text2;
            }
        }
    }
    #endregion

    #region OSPELLBASE

    internal class TextUtil
	{
        public static string Capitalize(string A_0)
        {
            // Lowercases first so "hELLO" becomes "Hello"; null throws here.
            A_0 = A_0.ToLower(CultureInfo.InvariantCulture);

            int nStringSize = A_0.Length;
            if (nStringSize == 0) return A_0;

            char[] attachWord = new char[nStringSize];
            A_0.CopyTo(0, attachWord, 0, nStringSize);

            attachWord[0] = char.ToUpper(attachWord[0], CultureInfo.InvariantCulture);
            return new string(attachWord);
        }

        public static string FirstWord(string A_0) 
        {
            A_0 = A_0.Trim();

            if (A_0 == "") return A_0;

            int ni = 0;

            // Stops at a space, comma, period or question mark; the bound check comes last, so ni
            // must stay in range before it is tested.
            for (; A_0[ni] != ' ' && A_0[ni] != ',' && A_0[ni] != '.' && A_0[ni] != '?' && ni < A_0.Length - 1; ni++) ;

            // When no separator is found the loop stops on the last index, and this takes in the
            // final char. Example: "cat" gives ni 2, then 3; "cold." stops on the '.' and keeps ni.
            if (ni == A_0.Length - 1 && " ,.?".IndexOf(A_0[ni]) < 0) ni++;

            return A_0.Substring(0, ni).Trim();
        }
	}

    #endregion
}
