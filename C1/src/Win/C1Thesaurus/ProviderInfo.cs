using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.Licensing;

namespace C1.Win.C1Thesaurus
{
	/// <summary>
	/// Licence provider named by C1Thesaurus: grants a licence only when the component's assembly
	/// carries a LicenseKey attribute with a known key. Also shows the designer's About box.
	/// </summary>
	internal class ProviderInfo : LicenseProvider
	{
		private class KeyLicense : License
		{
			private string key;

			public KeyLicense(string key)
			{
				this.key = key;
			}

			public override string LicenseKey
			{
				get
				{
					return key;
				}
			}

			public override void Dispose()
			{
			}
		}

		private static LicenseKeyAttribute GetKey(Assembly assembly)
		{
			LicenseKeyAttribute key = (LicenseKeyAttribute)Attribute.GetCustomAttribute(assembly, typeof(LicenseKeyAttribute));
			if (key != null && key.HasKnownKey())
			{
				return key;
			}
			return null;
		}

		/// <summary>
		/// Returns null without a known key, so LicenseManager.Validate throws a LicenseException.
		/// </summary>
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			LicenseKeyAttribute key = GetKey(type.Assembly);
			if (key == null)
			{
				return null;
			}
			return new KeyLicense(key.FirstKey);
		}

		// About box: product (or assembly) name, version and licence state.
		internal static void a(Component component)
		{
			Assembly assembly = component.GetType().Assembly;
			AssemblyName name = assembly.GetName();
			ProductInfoAttribute product = (ProductInfoAttribute)Attribute.GetCustomAttribute(assembly, typeof(ProductInfoAttribute));
			string text = (product != null ? product.Name : name.Name) + Environment.NewLine
				+ "Version " + name.Version + Environment.NewLine
				+ (GetKey(assembly) != null ? "Licensed" : "Not licensed");
			MessageBox.Show(text, "About " + name.Name);
		}
	}
}
