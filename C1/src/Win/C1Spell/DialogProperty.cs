/*
 * Lets the Windows Forms designer show a dialog's title, font and location as one expandable
 * property and store them as one string. BaseTypeConverter routes string conversion to two
 * abstract methods. DialogProperty's nested converter fills them in by writing and parsing a
 * "Title=...,Font=...,Location=..." text, using the invariant-culture font and point converters
 * for the two structured parts. TextUtil adds two string helpers, one for casing and one for
 * taking the first word.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace C1.Win.C1Spell
{
    #region TYPE CONVERTER

    /// <summary>
    /// Subclasses supply only the string mapping; conversion to or from any other type falls back
    /// to ExpandableObjectConverter, which also gives the grid its child properties.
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
                // The culture argument is not passed on, so the string form does not follow the
                // designer's culture.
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

    /// <summary>
    /// The attribute ties this type to its nested converter, so the designer and serialization use
    /// that string form.
    /// </summary>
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
                // Parsing starts from the defaults, so a key missing from the text keeps its
                // default; for example, "Title=Check" gives a default font at point 0,0.
                DialogProperty property = new DialogProperty();
                // Parses "Title=...,Font=...,Location=...". It splits only at a comma that starts
                // the next key, since the title, font and point strings can hold commas, and each
                // piece only at its first '=', since a font string can hold "style=".
                string[] pieces = System.Text.RegularExpressions.Regex.Split(str, ",(?=(?:Title|Font|Location)=)");
                // Example: "Title=Spell, check,Font=Arial, 9pt,Location=10, 20" splits into three
                // pieces, because the comma after "Spell" and those inside the font and point
                // texts are not followed by a key.
                if (pieces != null) {
                    foreach (string piece in pieces) {
                        string[] keyAndValue = piece.Split(new char[] { '=' }, 2);
                        // Unknown keys and pieces without an '=' are skipped, so the defaults stay.
                        if ((keyAndValue != null) && (keyAndValue.Length == 2)) {
                            string key;
                            if ((key = keyAndValue[0]) == null) {
                                continue;
                            }
                            if (key == "Title") {
                                // The title is trimmed, so leading and trailing spaces in a title
                                // are lost on a round trip.
                                property.title = keyAndValue[1].Trim();
                                continue;
                            }
                            if (key == "Font") {
                                FontConverter fontConverter = (FontConverter)TypeDescriptor.GetConverter(typeof(Font));
                                // A malformed font or point text makes the converter throw, and
                                // the exception leaves ObjFromString, so no partial property is
                                // returned.
                                property.Font = (Font)fontConverter.ConvertFromString(null, CultureInfo.InvariantCulture, keyAndValue[1]);
                                continue;
                            }

                            if (key == "Location") {
                                PointConverter pointConverter = (PointConverter)TypeDescriptor.GetConverter(typeof(Point));
                                property.Location = (Point)pointConverter.ConvertFromString(null, CultureInfo.InvariantCulture, keyAndValue[1]);
                            }
                        }
                    }
                }
                return property;
            }

            protected override string StringFromObj(object o) {
                DialogProperty property = (DialogProperty)o;
                FontConverter fontConverter = (FontConverter)TypeDescriptor.GetConverter(typeof(Font));
                PointConverter pointConverter = (PointConverter)TypeDescriptor.GetConverter(typeof(Point));
                string fontText = fontConverter.ConvertToString(null, CultureInfo.InvariantCulture, property.Font);
                string locationText = pointConverter.ConvertToString(null, CultureInfo.InvariantCulture, property.Location);
                // The title is written as is; when read back, the text splits at any ",Title=",
                // ",Font=" or ",Location=" inside it.
                return "Title=" + property.Title + ",Font=" + fontText + ",Location=" + locationText;
            }
        }
    }
    #endregion

    #region OSPELLBASE

    internal class TextUtil
	{
        /// <summary>
        /// Lowercases the whole text and then uppercases only its first char: "hELLO wORLD" gives
        /// "Hello world". An empty string comes back unchanged.
        /// </summary>
        public static string Capitalize(string text)
        {
            text = text.ToLower(CultureInfo.InvariantCulture);

            int nStringSize = text.Length;
            if (nStringSize == 0) return text;

            char[] letters = new char[nStringSize];
            text.CopyTo(0, letters, 0, nStringSize);

            letters[0] = char.ToUpper(letters[0], CultureInfo.InvariantCulture);
            return new string(letters);
        }

        public static string FirstWord(string text) 
        {
            text = text.Trim();

            if (text == "") return text;

            int ni = 0;

            // Stops at the first space, comma, period or question mark, or at the last index. The
            // text is non-empty here, so text[ni] is read before the bound check without going out
            // of range.
            for (; text[ni] != ' ' && text[ni] != ',' && text[ni] != '.' && text[ni] != '?' && ni < text.Length - 1; ni++) ;

            // When no separator is found the loop stops on the last index, and this takes in the
            // final char. Example: "cat" gives ni 2, then 3; "cold." stops on the '.' and keeps ni.
            if (ni == text.Length - 1 && " ,.?".IndexOf(text[ni]) < 0) ni++;

            // A text that starts with a separator gives an empty result: ",abc" stops at ni 0 and
            // returns "".
            return text.Substring(0, ni).Trim();
        }
	}

    #endregion
}
