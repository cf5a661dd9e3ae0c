/*
 * Declares three assembly-level attributes that carry licensing and product metadata for the C1
 * Windows Forms code. LicenseKeyAttribute splits a delimited key string into entries and sets a
 * flag for each of three fixed literal strings it finds. ProductInfoAttribute stores a name,
 * edition and description, and ReferenceAttribute stores a source, a target and an enabled flag.
 * Each attribute can be applied only once per assembly, and none is inherited.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace C1.Win.Licensing
{
    #region License Structures

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    internal class LicenseKeyAttribute : Attribute
    {
        /// <summary>
        /// Returns true only on an exact, case-sensitive match with one of the three literals
        /// below; null gives false.
        /// </summary>
        internal static bool IsKnownKey(string value)
        {
            if (value == null)
            {
                return false;
            }
            return value.Equals("21B11D57-9478-420e-A2B2-4C6AAEF98E46")
                || value.Equals("08F7D405-7096-4b5f-A288-F749B8C83E6A")
                || value.Equals("5C114645-719C-4545-891F-1DE9152952A4");
        }

        private string[] _lpks;
        internal bool HasStandardKey = false;
        internal bool HasProKey = false;
        internal bool HasEnterpriseKey = false;

        /// <summary>
        /// Scans the split entries in order and returns at the first one that IsKnownKey accepts.
        /// </summary>
        internal bool HasKnownKey()
        {
            foreach (string value in _lpks)
            {
                if (IsKnownKey(value))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An empty entry is treated the same as a known key.
        /// </summary>
        private bool IsNoLicenseKey(string value)
        {
            return value.Length == 0 || IsKnownKey(value);
        }

        public LicenseKeyAttribute(string licenseKeys)
        {
            if (licenseKeys != null)
            {
                // Split keeps the empty entries that adjoining separators produce, so "a, b"
                // becomes "a", "" and "b".
                this._lpks = licenseKeys.Split(new char[] { ',', ' ', ';' });
                // Each entry sets at most one flag, but several flags can end up true if the
                // string holds more than one of the literals.
                foreach (string key in _lpks)
                {
                    if (key.Equals("21B11D57-9478-420e-A2B2-4C6AAEF98E46"))
                    {
                        this.HasStandardKey = true;
                    }
                    else if (key.Equals("08F7D405-7096-4b5f-A288-F749B8C83E6A"))
                    {
                        this.HasProKey = true;
                    }
                    else if (key.Equals("5C114645-719C-4545-891F-1DE9152952A4"))
                    {
                        this.HasEnterpriseKey = true;
                    }
                }
            }
        }
        /// <summary>
        /// Null when the constructor received null; otherwise the first entry, which is empty if
        /// the string begins with a separator.
        /// </summary>
        internal string FirstKey => this._lpks?[0];
        internal string[] GetKeys()
        {
            // A copy is returned, so callers cannot change the stored entries.
            return (string[])this._lpks.Clone();
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    internal class ProductInfoAttribute : Attribute
    {
        private string _name;
        private string _edition;
        private string _description;

        /// <summary>
        /// Null arguments become empty strings, so the three properties never return null.
        /// </summary>
        public ProductInfoAttribute(string name, string edition, string description)
        {
            if (name != null)
            {
                this._name = name;
            }
            else
            {
                this._name = "";
            }

            if (edition != null)
            {
                this._edition = edition;
            }
            else
            {
                this._edition = "";
            }
            if (description != null)
            {
                this._description = description;
            }
            else
            {
                this._description = "";
            }
        }
        internal string Name => _name;
        internal string Edition => _edition;
        internal string Description => _description;
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    internal class ReferenceAttribute : Attribute
    {
        private string _source;
        private string _target;
        private bool _isEnabled = false;

        public ReferenceAttribute(string source, string target)
        {
            this._source = source;
            this._target = target;
        }

        /// <summary>
        /// Runs the two-argument constructor first, then replaces the default false flag with the
        /// given value.
        /// </summary>
        public ReferenceAttribute(string source, string target, bool isEnabled) : this(source, target)
        {
            this._isEnabled = isEnabled;
        }
        internal string Source => _source;
        internal string Target => _target;
        internal bool IsEnabled => _isEnabled;
    }
    #endregion
}
