/*
 * Modal synonym dialog that reads from and writes back to the C1Thesaurus that owns it. The owner
 * calls SetOwner and then ShowDialog. Load applies the owner's DialogProp position and font. The
 * first Activated fills in the captions, button visibility, the looked-up word and the synonym
 * list from the owner's internal fields. Replace stores the Change To text in the owner's
 * replacementWord, and Cancel sets its cancelled flag; the owner reads both after ShowDialog
 * returns. Help and Options only pass their clicks on as owner events. Dispose clears the list
 * items and the owner reference.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Thesaurus
{
	class ThesaurusDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only the English placeholder goes through the localizer; the Spanish, German and French
		/// placeholders are the fixed constants below.
		/// </summary>
		private string noSynonymsText = C1.Util.Localization.Localizer.GetString("(No Synonyms)");
		private System.Windows.Forms.Label labelLookedUp;
		private System.Windows.Forms.Label labelChangeTo;
		private System.Windows.Forms.Label labelSynonyms;
		private System.Windows.Forms.TextBox textWord;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonOptions;
		private System.Windows.Forms.Button buttonReplace;

		private C1Thesaurus thesaurus;
		/// <summary>
		/// Activated fires each time the form regains focus, so this flag keeps FillDialog to the
		/// first activation; without it, synonyms would be appended to the list again.
		/// </summary>
		private bool initialized;
		private System.Windows.Forms.ListBox listSynonyms;
		private System.Windows.Forms.TextBox textCurrent;
		private System.ComponentModel.Container components = null;

		private const string SpanishLookUp="&Buscar por:";
		private const string SpanishChangeTo="Cambiar por:";
		private const string SpanishSynonyms="Sinónimos:";
		private const string SpanishNoSynonyms="(Sin Sugerencias)";
		private const string SpanishReplace="&Remplazar";
		private const string SpanishCancel="Cancelar";
		private const string SpanishOptions="&Opciones...";
		private const string SpanishHelp="&Ayuda";
		private const string SpanishTitle="Tesoro";
		private const string GermanLookUp="&Nachschlagen:";
		private const string GermanChangeTo="Ändern:";
		private const string GermanSynonyms="Synonym:";
		private const string GermanNoSynonyms="(Keine Synonyme)";
		private const string GermanReplace="&Ersetzen";
		private const string GermanCancel="Abbrechen";
		private const string GermanOptions="&Optionen...";
		private const string GermanHelp="&Helfen";
		private const string GermanTitle="Thesaurus";
		private const string FrenchLookUp="&Chercher:";
		private const string FrenchChangeTo="Remplacer par:";
		private const string FrenchSynonyms="Synonymes:";
		private const string FrenchNoSynonyms="(Pas de synonyme)";
		private const string FrenchReplace="&Remplace";
		private const string FrenchCancel="Annuler";
		private const string FrenchOptions="&Options...";
		private const string FrenchHelp="&Aide";
		private const string FrenchTitle="Thesaurus";

		public ThesaurusDialog()
		{
			this.InitializeComponent();
			this.InitializeFields();
		}
		
		private void InitializeFields()
		{
			thesaurus = null;
			initialized = false;
		}

		public C1Thesaurus GetOwner()
		{
			return thesaurus;
		} 
		
		/// <summary>
		/// This has to be called before ShowDialog, because Load, Activated and every button
		/// handler dereference the owner without a null check.
		/// </summary>
		public void SetOwner( C1Thesaurus owner)
		{
			thesaurus = owner;
		}

		protected override void Dispose( bool disposing )
		{
			// The owner calls Dispose right after ShowDialog returns. This clears the list and the
			// owner link before the base class frees the controls.
			initialized = false;
			listSynonyms.Items.Clear();
			thesaurus = null;
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.labelSynonyms = new System.Windows.Forms.Label();
			this.textWord = new System.Windows.Forms.TextBox();
			this.buttonOptions = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonReplace = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.labelLookedUp = new System.Windows.Forms.Label();
			this.labelChangeTo = new System.Windows.Forms.Label();
			this.textCurrent = new System.Windows.Forms.TextBox();
			this.listSynonyms = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.labelSynonyms.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.labelSynonyms.Location = new System.Drawing.Point(8, 80);
			this.labelSynonyms.Name = "label3";
			this.labelSynonyms.Size = new System.Drawing.Size(80, 16);
			this.labelSynonyms.TabIndex = 2;
			this.labelSynonyms.Text = "Synonyms:";
			// 
			// m_textWord
			// 
			this.textWord.Location = new System.Drawing.Point(88, 16);
			this.textWord.Name = "m_textWord";
			this.textWord.ReadOnly = true;
			this.textWord.Size = new System.Drawing.Size(200, 20);
			this.textWord.TabIndex = 3;
			this.textWord.Text = "textBox1";
			// 
			// m_buttOptions
			// 
			this.buttonOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonOptions.Location = new System.Drawing.Point(304, 144);
			this.buttonOptions.Name = "m_buttOptions";
			this.buttonOptions.Size = new System.Drawing.Size(108, 24);
			this.buttonOptions.TabIndex = 8;			
			this.buttonOptions.Text = FrenchOptions;
			this.buttonOptions.Click += new System.EventHandler(this.buttonOptions_Click);
			// 
			// m_buttCancel
			// 
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCancel.Location = new System.Drawing.Point(304, 40);
			this.buttonCancel.Name = "m_buttCancel";
			this.buttonCancel.Size = new System.Drawing.Size(108, 24);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// m_buttReplace
			// 
			this.buttonReplace.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonReplace.Location = new System.Drawing.Point(304, 8);
			this.buttonReplace.Name = "m_buttReplace";
			this.buttonReplace.Size = new System.Drawing.Size(108, 24);
			this.buttonReplace.TabIndex = 5;
			this.buttonReplace.Text = "&Replace";
			this.buttonReplace.Click += new System.EventHandler(this.buttonReplace_Click);
			// 
			// m_buttHelp
			// 
			this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonHelp.Location = new System.Drawing.Point(304, 72);
			this.buttonHelp.Name = "m_buttHelp";
			this.buttonHelp.Size = new System.Drawing.Size(108, 24);
			this.buttonHelp.TabIndex = 7;
			this.buttonHelp.Text = "&Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// label1
			// 
			this.labelLookedUp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.labelLookedUp.Location = new System.Drawing.Point(8, 16);
			this.labelLookedUp.Name = "label1";
			this.labelLookedUp.Size = new System.Drawing.Size(80, 16);
			this.labelLookedUp.TabIndex = 0;
			this.labelLookedUp.Text = "Looked Up:";
			// 
			// label2
			// 
			this.labelChangeTo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.labelChangeTo.Location = new System.Drawing.Point(8, 56);
			this.labelChangeTo.Name = "label2";
			this.labelChangeTo.Size = new System.Drawing.Size(88, 16);
			this.labelChangeTo.TabIndex = 1;
			this.labelChangeTo.Text = "Change &To:";
			// 
			// textBoxCurrent
			// 
			this.textCurrent.Location = new System.Drawing.Point(88, 56);
			this.textCurrent.Name = "textBoxCurrent";
			this.textCurrent.Size = new System.Drawing.Size(200, 20);
			this.textCurrent.TabIndex = 9;
			this.textCurrent.Text = "textBoxCurrent";
			// 
			// listBoxSyn
			// 
			this.listSynonyms.Location = new System.Drawing.Point(88, 77);
			this.listSynonyms.Name = "listBoxSyn";
			this.listSynonyms.Size = new System.Drawing.Size(200, 95);
			this.listSynonyms.TabIndex = 10;
			this.listSynonyms.SelectedIndexChanged += new System.EventHandler(listSynonyms_SelectedIndexChanged);
			// 
			// AutoDlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(426, 186);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.listSynonyms,
																		  this.textCurrent,
																		  this.buttonOptions,
																		  this.buttonHelp,
																		  this.buttonCancel,
																		  this.buttonReplace,
																		  this.textWord,
																		  this.labelSynonyms,
																		  this.labelChangeTo,
																		  this.labelLookedUp});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "AutoDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Thesaurus";
			this.Load += new System.EventHandler(this.ThesaurusDialog_Load);
			this.Activated += new System.EventHandler(this.ThesaurusDialog_Activated);
			this.ResumeLayout(false);
		}

		private void ThesaurusDialog_Load(object sender, System.EventArgs e)
		{
			this.ApplyDialogProperties();
		}
		
		/// <summary>
		/// A zero coordinate in DialogProp.Location counts as unset, so each axis is applied on its
		/// own. For example, Location (0, 200) sets only Top to 200 and leaves Left unchanged.
		/// </summary>
		private void ApplyDialogProperties()
		{
			if( thesaurus.DialogProp.Location.Y != 0 )
			{
				this.Top = thesaurus.DialogProp.Location.Y;
			}
			if( thesaurus.DialogProp.Location.X != 0 )
			{
				this.Left = thesaurus.DialogProp.Location.X;
			}
			this.Font = thesaurus.DialogProp.Font;
		}

		/// <summary>
		/// Runs once, from the first Activated. When the owner has no synonym collection, the
		/// Change To box starts with the looked-up word and the list holds one placeholder in the
		/// dialog's language. The NoDialog case is not reached in practice, because the owner
		/// returns before it creates the dialog.
		/// </summary>
		private void FillDialog()
		{
			LocalizeCaptions();
			if( thesaurus.OptionBtnVisible )
			{
				this.buttonOptions.Visible = true;
			}
			else
			{
				this.buttonOptions.Visible = false;
			}
			if( thesaurus.HelpBtnVisible )
			{
				this.buttonHelp.Visible = true;
			}
			else
			{
				this.buttonHelp.Visible = false;
			}
			this.textWord.Text = thesaurus.lookupWord;
			if( thesaurus.foundSynonyms == null )
			{
				this.textCurrent.Text = thesaurus.lookupWord;
				switch( thesaurus.AutomaticDialog )
				{
					case AutomaticDialogEnum.NoDialog:							
						break;
					case AutomaticDialogEnum.EnglishDialog:							
						this.listSynonyms.Items.Add( noSynonymsText );
						break;
					case AutomaticDialogEnum.SpanishDialog:							
						this.listSynonyms.Items.Add( ThesaurusDialog.SpanishNoSynonyms );
						break;
					case AutomaticDialogEnum.GermanDialog:							
						this.listSynonyms.Items.Add( ThesaurusDialog.GermanNoSynonyms );
						break;
					case AutomaticDialogEnum.FrenchDialog:							
						this.listSynonyms.Items.Add( ThesaurusDialog.FrenchNoSynonyms );
						break;
				}
			}
			else
			{
			
				// Each synonym added raises Suggestion with its index, and a handler that sets
				// Cancel stops the loop after the current item. For example, cancelling at index 2
				// leaves three items in the list.
				for ( int i=0; i<thesaurus.Synonyms.Count; i++ )
				{
					this.listSynonyms.Items.Add( thesaurus.Synonyms[i] );
					SuggestionEventArgs eArgs = new SuggestionEventArgs( i, false );
					this.thesaurus.OnSuggestion( eArgs );
					if( eArgs.Cancel )
					{
						break;
					}
				}
				// Selecting the first item raises SelectedIndexChanged, which copies that synonym
				// into the Change To box.
				this.listSynonyms.SelectedIndex = 0;
			}
		}

		private void LocalizeCaptions()
		{
			switch( thesaurus.AutomaticDialog )
			{
				case AutomaticDialogEnum.NoDialog:
					break;
				case AutomaticDialogEnum.SpanishDialog:
					this.labelLookedUp.Text = ThesaurusDialog.SpanishLookUp;
					this.labelChangeTo.Text = ThesaurusDialog.SpanishChangeTo;
					this.labelSynonyms.Text = ThesaurusDialog.SpanishSynonyms;
					this.buttonReplace.Text = ThesaurusDialog.SpanishReplace;
					this.buttonCancel.Text = ThesaurusDialog.SpanishCancel;
					this.buttonHelp.Text = ThesaurusDialog.SpanishHelp;
					this.buttonOptions.Text = ThesaurusDialog.SpanishOptions;
					this.Text = ThesaurusDialog.SpanishTitle;
					break;
				case AutomaticDialogEnum.GermanDialog:
					this.labelLookedUp.Text = ThesaurusDialog.GermanLookUp;
					this.labelChangeTo.Text = ThesaurusDialog.GermanChangeTo;
					this.labelSynonyms.Text = ThesaurusDialog.GermanSynonyms;
					this.buttonReplace.Text = ThesaurusDialog.GermanReplace;
					this.buttonCancel.Text = ThesaurusDialog.GermanCancel;
					this.buttonHelp.Text = ThesaurusDialog.GermanHelp;
					this.buttonOptions.Text = ThesaurusDialog.GermanOptions;
					this.Text = ThesaurusDialog.GermanTitle;
					break;
				case AutomaticDialogEnum.FrenchDialog:
					this.labelLookedUp.Text = ThesaurusDialog.FrenchLookUp;
					this.labelChangeTo.Text = ThesaurusDialog.FrenchChangeTo;
					this.labelSynonyms.Text = ThesaurusDialog.FrenchSynonyms;
					this.buttonReplace.Text = ThesaurusDialog.FrenchReplace;
					this.buttonCancel.Text = ThesaurusDialog.FrenchCancel;
					this.buttonHelp.Text = ThesaurusDialog.FrenchHelp;
					this.buttonOptions.Text = ThesaurusDialog.FrenchOptions;
					this.Text = ThesaurusDialog.FrenchTitle;
					break;
			}
			
			// These overrides run after the language switch, so a non-empty DialogProp title
			// replaces the language title and a non-empty owner caption replaces the Options text.
			if( thesaurus.DialogProp.Title.Length > 0 )
			{
				this.Text = thesaurus.DialogProp.Title;
			}
			if( thesaurus.optionButtonCaption != null && thesaurus.optionButtonCaption.Length > 0 )
			{
				this.buttonOptions.Text = thesaurus.optionButtonCaption;
			}
		}

		private void buttonReplace_Click(object sender, System.EventArgs e)
		{
			// CheckWord reads this value after the dialog closes. If the trimmed text is blank,
			// CheckWord returns its original input unchanged.
			thesaurus.replacementWord = this.textCurrent.Text.Trim();
			thesaurus.cancelled = false;
			thesaurus.OnChanged( System.EventArgs.Empty );
			Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// The owner's SearchWord reads this flag to build CompleteEventArgs. Closing the
			// window from its title bar bypasses both handlers, which leaves cancelled false and
			// replacementWord empty.
			thesaurus.cancelled = true;
			Close();
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			thesaurus.OnHelpBtnClick( e );
		}

		private void buttonOptions_Click(object sender, System.EventArgs e)
		{
			thesaurus.OnOptionBtnClick( e );
		}

		private void ThesaurusDialog_Activated(object sender, System.EventArgs e)
		{
			if( !initialized )
			{
				initialized = true;
				this.FillDialog();
			}
		}

		private void listSynonyms_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// When there are no synonyms, the list holds only the placeholder. This guard keeps
			// the placeholder out of the Change To box.
			if( thesaurus.synonymCount > 0 )
			{
				this.textCurrent.Text = listSynonyms.SelectedItem as string;
			}
		}
	}
}
