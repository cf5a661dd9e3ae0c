/*
 * Gives a property-grid category that is looked up once through Localizer and then cached; when
 * the lookup returns null, the category text passed in is shown unchanged.
 */
using System;
using System.ComponentModel;
namespace C1.Util.Localization
{
	[AttributeUsage(AttributeTargets.All)]
    internal class LocalizedCategoryAttribute : System.ComponentModel.CategoryAttribute
    {
        public LocalizedCategoryAttribute(string category) : base(category)
        {
        }

        protected override string GetLocalizedString(string category)
        {
			if (localizedCategory!=null)
			{
				return localizedCategory;
			}
			localizedCategory = Localizer.GetCategoryString(category);
			if(localizedCategory==null)
			{
				localizedCategory = category;
			}
			return localizedCategory;
        }

		private string	localizedCategory = null;
	}
}
