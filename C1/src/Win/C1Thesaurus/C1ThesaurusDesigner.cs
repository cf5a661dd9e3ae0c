/*
 * Design-time designer for the thesaurus component: Initialize keeps the component and adds one
 * designer verb whose handler, ShowAbout, passes that component to ProviderInfo.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace C1.Win.C1Thesaurus
{
	public class C1ThesaurusDesigner : System.ComponentModel.Design.ComponentDesigner
	{
		Assembly  componentAssembly;
		private System.ComponentModel.Component thesaurusComponent;

		private void ShowAbout(object sender, EventArgs e)
		{
			ProviderInfo.a(thesaurusComponent);
		}

		public override void Initialize(IComponent component)
		{
			base.Initialize( component );
			// Reads the Component property that base.Initialize has just set, so this line has to
			// stay after that call.
			this.thesaurusComponent = Component as System.ComponentModel.Component;
			componentAssembly = Assembly.GetAssembly( component.GetType() );
			this.Verbs.Add( new DesignerVerb( C1.Util.Localization.Localizer.GetString("About VelteNor C1Thesaurus..."), new EventHandler( this.ShowAbout) ) );
		}
	}
}
