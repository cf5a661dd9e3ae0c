/*
 * Makes a description attribute whose text comes from Localizer, looked up by a key on the first
 * read of Description, falling back to the text given to the constructor.
 */
using System;
using System.ComponentModel;

namespace C1.Util.Localization
{
	[AttributeUsage(AttributeTargets.All)]
    internal class LocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute
    {
        /// <summary>
        /// With one argument, the description text is also the lookup key.
        /// </summary>
        public LocalizedDescriptionAttribute(string description)
        {
            this.keyProperty = description;
			this.DescriptionValue = description;
        }

        public LocalizedDescriptionAttribute(string keyProperty, string description)
        {
			this.keyProperty= keyProperty;
			this.DescriptionValue = description;
        }

		public override string Description
		{
			get
			{
				// The lookup happens once; clearing the key caches the result, and a missing
				// translation keeps the given text.
				if (keyProperty != null)
				{
					string translation = Localizer.GetString(this.keyProperty);
					if (translation != null)
						DescriptionValue = translation;
					keyProperty = null;
				}
				return base.Description;
			}
		}

		/// <summary>
		/// Null once Description has been read, so later reads return the stored text.
		/// </summary>
		private string keyProperty;
	}
}
