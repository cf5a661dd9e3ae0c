using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Security;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using C1.Win.Licensing;

namespace C1.Win.C1Thesaurus
{
	/// <summary>
	/// Non-visual component: CheckWord looks a word up in a thesaurus data file, can show a modal
	/// picker, and reports through events.
	/// </summary>
	[ToolboxItem(true)]
	[Designer(typeof(C1.Win.C1Thesaurus.C1ThesaurusDesigner))]
	[ToolboxBitmap(typeof(C1.Win.C1Thesaurus.C1Thesaurus))]
	[LicenseProvider(typeof(C1.Win.C1Thesaurus.ProviderInfo))]
	[ComVisible(true)]
	public class C1Thesaurus : System.ComponentModel.Component, IAssemblyProvider
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private ThesaurusReader MainThes;
		private string MainThesName;
		private string ThesPath;
		private bool ThesFileAvailable;
		internal StringCollection foundSynonyms;
		internal int synonymCount;
		private LanguageEnum LangOfMainThesFile;
		private int ThesVersion;
		internal bool cancelled;
		internal ErrorTypeEnum lastError;
		internal string lookupWord = string.Empty;
		internal string replacementWord = string.Empty;

		// Font
		private Font _font;
		internal string optionButtonCaption;

		// Suggestions
		private bool optionBtnVisible;
		private bool helpBtnVisible;
		private AutomaticDialogEnum automaticDialog;
		private ThesaurusDialog m_AutoDlg;
		private C1.Win.C1Spell.DialogProperty dialogProp;
		// Events
		private BadWordEventHandler NotFoundEvent;
		private EventHandler HelpBtnClickEvent;
		private EventHandler OptionBtnClickEvent;
		private CompleteEventHandler CompleteEvent;
		private EventHandler ChangedEvent;
		private C1.Win.C1Thesaurus.SuggestionEventHandler SuggestionEvent;
		private C1.Win.C1Thesaurus.ThesErrorEventHandler ThesErrorEvent;

		/// <summary>
		/// Field initializers run inside the constructor, so this records the assembly that created
		/// the component.
		/// </summary>
		Assembly callingAssembly = Assembly.GetCallingAssembly();
		private License LicenseThesaurus;

		/// <summary>
		/// License validation runs first, so an invalid license stops construction before any state
		/// is set.
		/// </summary>
		public C1Thesaurus()
		{			
			// licensing
			this.LicenseThesaurus = LicenseManager.Validate(typeof(C1.Win.C1Thesaurus.C1Thesaurus), this);
			
			// This call is required by the Component Designer.
			this.InitializeComponent();

			// initialize variables
			InitVar();
		}

		private void InitializeComponent()
		{
		}
		
		// inicializacion de variables
		private void InitVar()
		{			
			MainThes = null;
			MainThesName = "";
			ThesPath = "";
			// Default dialog font; the dialog itself takes its font from DialogProp.
			_font = new Font(FontFamily.GenericSansSerif, 8.25f);
			optionBtnVisible = false;
			helpBtnVisible = false;
			automaticDialog = AutomaticDialogEnum.EnglishDialog;
			ThesFileAvailable = false;
			foundSynonyms = null;
			synonymCount = 0;
			m_AutoDlg = null;
			lookupWord = string.Empty;
			replacementWord = string.Empty;
			LangOfMainThesFile = LanguageEnum.LangEnglish;
			// Matches the only header version ThesaurusReader accepts.
			ThesVersion = 1;
			cancelled = false;
			dialogProp = new C1.Win.C1Spell.DialogProperty();
			lastError = ErrorTypeEnum.NoErrors;
		}

		/// <summary>
		/// The thesaurus file is closed only on explicit disposal, while the license is disposed on
		/// every path; it is null when the constructor was refused one and the finalizer runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
				if( MainThes != null )
				{
					MainThes.Close();
					MainThes = null;
				}
			}
			if( LicenseThesaurus != null )
			{
				LicenseThesaurus.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Return the Assembly calling the C1Thesaurus component.
		/// </summary>
		/// <returns>
		/// The Assembly calling the C1Thesaurus component.
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Reflection.Assembly GetCallingAssembly()
		{
			return callingAssembly;
		}
		Assembly  IAssemblyProvider.GetAssembly()
		{
			return this.GetCallingAssembly ();
		}
		#region PROPERTIES

		
		/// <summary>
		/// Location of the main thesaurus file.
		/// </summary>
		/// <remarks>
		/// Use this property to specify the path and name of the main thesaurus file
		/// </remarks>
		[C1.Util.Localization.LocalizedCategory("Misc")]
		[Browsable(true)]
		[C1.Util.Localization.LocalizedDescription("Sets or returns the fully qualified filename of the main thesaurus file.")]
		public string MainThesFile
		{
			get 
			{
				return MainThesName;
			}
			set 
			{
				// A null value throws here, because Trim is called without a check.
				MainThesName = value.Trim();
			}
		}
		
		/// <summary>
		/// Collection of Synonyms.
		/// </summary>
		/// <remarks>
		/// Use this property to get the collection of synonyms found in the main thesaurus for the last word that was looked up.
		/// </remarks>
		[Browsable(false)]
		[C1.Util.Localization.LocalizedDescription("Returns the synonym collection found for the word.")]
		public StringCollection Synonyms
		{
			get
			{
				return foundSynonyms;
			}
		}
		
		/// <summary>
		/// Change to Text.
		/// </summary>
		/// <remarks>
		/// After the thesaurus method is completed, use this property to replace the old text with the selected synonym.
		/// </remarks>
		[Browsable(false)]
		[C1.Util.Localization.LocalizedDescription("Returns the synonym chosen as a replacement for the CheckWord method following a thesaurus check.")]
		public string ChangedWord
		{
			get
			{
				return replacementWord;
			}
		}

		/// <summary>
		/// Returns the main thesaurus file language.
		/// </summary>
		/// <remarks>
		/// Use this property to get the language of the main thesaurus file.
		/// </remarks>
		[Browsable(false)]
		[C1.Util.Localization.LocalizedDescription("Returns the language of the words in the current main thesaurus file.")]
		public LanguageEnum ThesaurusLanguage
		{
			get 
			{
				return LangOfMainThesFile;
			}
		}

		/// <summary>
		/// Returns the main thesaurus file version.
		/// </summary>
		/// <remarks>
		/// Use this property to get the version of the main thesaurus file.
		/// </remarks>
		[C1.Util.Localization.LocalizedDescription("Returns the version the current main thesaurus file.")]
		[Browsable(false)]
		public int ThesaurusVersion
		{
			get 
			{
				return ThesVersion;
			}
			
		}

		/// <summary>
		/// Returns the last error that occurred on the control.
		/// </summary>
		/// <remarks>
		/// Use this property to get the code of the last error that occurred on the control.
		/// </remarks>
		[C1.Util.Localization.LocalizedDescription("Returns the code of the last error that occurred on the control.")]
		[Browsable(false)]
		public ErrorTypeEnum LastThesError
		{
			get
			{
				return lastError;
			}
		}

		/// <summary>
		/// Automatically display the dialog box.
		/// </summary>
		/// <remarks>
		/// Use this property to specify whether the synonym dialog box will be used. As well this property determines 
		/// which language will be used to display it.
		/// </remarks>
		[DefaultValue(AutomaticDialogEnum.EnglishDialog)]
		[Browsable(true)]
		[C1.Util.Localization.LocalizedCategory("Dialog")]
		[C1.Util.Localization.LocalizedDescription("Sets or returns whether the synonym dialog box will be used and the language that should be used to display it.")]
		public AutomaticDialogEnum AutomaticDialog
		{
			get
			{	
				return automaticDialog;
			}
			set
			{
				automaticDialog = value;
			}
		}
		
		/// <summary>
		/// Customize the appearance of the dialog.
		/// </summary>
		/// <remarks>
		/// Use this property to specify the attributes of the suggestions dialog box used by the control.
		/// </remarks>
		[Browsable(true)]
		[C1.Util.Localization.LocalizedCategory("Dialog")]
		[C1.Util.Localization.LocalizedDescription("Sets or returns the title, font, and location of the synonym dialog box.")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		public C1.Win.C1Spell.DialogProperty DialogProp
		{
			get
			{	
				return dialogProp;							
			}
		}

		/// <summary>
		/// Caption of the Options button on the synonym dialog box.
		/// </summary>
		/// <remarks>
		/// Use the OptionBtnCaption property to display a caption other than Options.
		/// </remarks>
		[C1.Util.Localization.LocalizedCategory("Dialog")]
		[DefaultValue("")]
		[Browsable(true)]
		[C1.Util.Localization.LocalizedDescription("Sets or returns the caption of the Options button on the synonym dialog box.")]
		public string OptionBtnCaption
		{
			get
			{	
				return optionButtonCaption;
			}
			set
			{
				optionButtonCaption = value != null ? value.Trim() : value;
			}
		}

		/// <summary>
		/// The Options button is available on the synonym dialog box.
		/// </summary>
		/// <remarks>
		/// This property allows you to include an Options button on the 
		/// automatically displayed suggestions dialog box.  If you set 
		/// this value to True, you should also capture the OptionBtnClick 
		/// event and set the AutomaticDialog property to EnglishDialog, 
		/// SpanishDialog, GermanDialog, or FrenchDialog.  Use the OptionBtnClick event to 
		/// display a form where the user can change control options.
		/// You can provide a different Caption value for this button by 
		/// using the OptionBtnCaption property.
		/// </remarks>
		[C1.Util.Localization.LocalizedCategory("Dialog")]
		[Browsable(true)]
		[C1.Util.Localization.LocalizedDescription("Sets or returns if the Options button is visible on the synonym dialog box.")]
		[DefaultValue(false)]
		public bool OptionBtnVisible
		{
			get
			{	
				return optionBtnVisible;
			}
			set
			{
				optionBtnVisible = value;
			}
		}

		/// <summary>
		/// The Help button is available on the synonym dialog box.
		/// </summary>
		/// <remarks>
		/// This property allows you to include a Help button on the 
		/// automatically displayed synonym dialog box.  If you set 
		/// this value to True, you should also capture the HelpBtnClick 
		/// event and set the AutomaticDialog property to EnglishDialog, 
		/// SpanishDialog, GermanDialog, or FrenchDialog.  Use the HelpBtnClick event to determine
		/// what help string is used.
		/// </remarks>
		[C1.Util.Localization.LocalizedCategory("Dialog")]
		[DefaultValue(false)]
		[Browsable(true)]
		[C1.Util.Localization.LocalizedDescription("Sets or returns if the Help button is visible on the synonym dialog box.")]
		public bool HelpBtnVisible
		{
			get
			{	
				return helpBtnVisible;
			}
			set
			{
				helpBtnVisible = value;
			}
		}
		
		#endregion

		#region METHODS

		/// <summary>
		/// Checks a word in the thesaurus.
		/// </summary>
		/// <remarks>
		/// Use the CheckWord method to perform a thesaurus check on a word.
		/// If the word is not found in the main thesaurus file, the NotFound event is fired.
		/// After a thesaurus invokation, the ChangedWord property will contain the synonym chosen as a replacement.
		/// </remarks>
		[C1.Util.Localization.LocalizedDescription("Sets a word to be looked up in the thesaurus.")]
		[Browsable(false)]		
		public string CheckWord(string word) 
		{								
			// Only the first word of the trimmed input is looked up, and the text after it is
			// kept.
			lookupWord = C1.Win.C1Spell.TextUtil.FirstWord( word.Trim() );
			// "  cold day" gives lookupWord "cold"; the index is 2, so after is " day" and a pick
			// of "chilly" returns "chilly day".
			int nIndex = word.IndexOf( lookupWord );
			string after = word.Remove( 0, nIndex + lookupWord.Length );

			// do thesaurus process
			SearchWord( lookupWord );

			// An empty replacement covers cancel, a failed load and the no-dialog mode, and then
			// the input comes back unchanged.
			if( replacementWord.Trim().Length == 0 )
			{
				return word;
			}			
			return replacementWord + after;
		}

		// metodo que crea la isntancia del objeto que manejara el archivo del thesauro
		private bool OpenThesaurus()
		{		
			if( MainThesName != string.Empty )
			{
				ThesPath = MainThesName;
			}
			else
			{
				// verify if the main thesaurus file is found
				// on the system directory
				ThesPath = Environment.SystemDirectory + @"\c1th_ae.the";
				if( File.Exists( ThesPath ) == false )
				{
					// try to find the main thesaurus file on the 
					// current directory
					ThesPath = Environment.CurrentDirectory + @"\c1th_ae.the";
					if( File.Exists( ThesPath ) == false )
					{
						// try to find the main thesaurus file on the 
						// DLL directory
						ThesPath = Assembly.GetAssembly( this.GetType() ).Location;
						// If this assembly has no location, ThesPath stays empty and opening
						// reports a file error.
						if( ThesPath != string.Empty )
						{
							ThesPath = ThesPath.Substring( 0 , ThesPath.LastIndexOf( '\\' ) ) + @"\c1th_ae.the";
						}
					}
				}
			}			
			// try to create the main thesaurus object
			MainThes = new ThesaurusReader( ThesPath );
			// capture the errors that MainThes might generate
			MainThes.AddErrorHandler( new ThesErrorEventHandler( this.MainThes_ThesError ) );

			C1.Win.C1Spell.FileStatus status = MainThes.OpenAndValidate();
			// Only a failed open is treated as unavailable; any other status counts as a valid
			// file.
			if( status == C1.Win.C1Spell.FileStatus.NotFound || status == C1.Win.C1Spell.FileStatus.Skipped )
			{		
				ThesFileAvailable = false;
				return false;
			}
			else
			{
				// obtain the thesaurus file information				
				LangOfMainThesFile = MainThes.GetLanguage();
				ThesVersion = MainThes.GetVersion();			
				ThesFileAvailable = true;
			}
			return true;
		}

		// initialize the read-only properties
		private void InitProperties()
		{
			foundSynonyms = null;
			synonymCount = 0;
			replacementWord = "";
			cancelled = false;
		}

		// realiza la busqueda de la palabra en el archivo del thesauro principal
		private enum LookupResult : int
		{				
			Found = 0,
			LoadFailed = 1,
			NotFound2 = 2,			
		}		
		/// <summary>
		/// Opens the file lazily on first use; after a successful open it stays open for later
		/// lookups.
		/// </summary>
		private C1Thesaurus.LookupResult VerifyWord(string Word)
		{			
			InitProperties();
			int wordLocation;		
			if( ThesFileAvailable == false )
			{
				if( OpenThesaurus() == false )
				{
					return C1Thesaurus.LookupResult.LoadFailed;
				}
			}			
			// A negative offset means the word is not in the file; a found word's offset is kept
			// by the reader for GetSynonyms.
			wordLocation = MainThes.FindWordOffset( Word );
			if( wordLocation < 0 )
			{
				return C1Thesaurus.LookupResult.NotFound2;
			}
			return C1Thesaurus.LookupResult.Found;
		}

		// windows with all options
		private void SearchWord(string Word)
		{
			replacementWord = "";
			C1Thesaurus.LookupResult result = VerifyWord( Word );
			// A load failure has already fired ThesError, so it returns without NotFound, the
			// dialog or Complete.
			if( result == C1Thesaurus.LookupResult.LoadFailed )
			{
				return;
			}
			NotFoundEventArgs argsNotFound;
			if( result == C1Thesaurus.LookupResult.NotFound2 )
			{
				foundSynonyms = null;
				synonymCount = 0;
				argsNotFound = new NotFoundEventArgs( ProblemEnum.NotInThes );
				OnBadWord( argsNotFound );
			}
			else
			{
				// Can be null when the entry fails to load; the dialog then shows the no-synonyms
				// text and synonymCount stays 0.
				foundSynonyms = MainThes.GetSynonyms( Word );
				synonymCount = foundSynonyms != null ? foundSynonyms.Count : 0;
			}			
		
			// Without a dialog, no replacement is chosen and Complete is not raised, so the caller
			// reads Synonyms.
			if ( this.AutomaticDialog == AutomaticDialogEnum.NoDialog )
			{
				return;
			}

			this.m_AutoDlg = new ThesaurusDialog();
			m_AutoDlg.SetOwner( this );
			// Blocks until the user closes the dialog, and the dialog writes replacementWord and
			// cancelled back into this component.
			this.m_AutoDlg.ShowDialog();
			// A dialog shown modally is not disposed by its closing, so its handles are freed here.
			this.m_AutoDlg.Dispose();
			
			bool wasCancelled;
			if ( this.cancelled )
			{
				wasCancelled = true;
			}
			else
			{
				wasCancelled = false;
			}			
			// The flag passed here is the cancel state, which CompleteEventArgs exposes as
			// Cancelled.
			CompleteEventArgs EventoCompleto = new CompleteEventArgs (wasCancelled);
			OnComplete ( EventoCompleto );
		}				

		#endregion		
			
		#region EVENTS
		/// <summary>
		/// Problem Found.
		/// </summary>
		/// <remarks>
		/// Use the NotFound event to indicate that the word to be checked is not recognized.
		/// </remarks>
		[C1.Util.Localization.LocalizedDescription("Fired when the word being checked is not found in the main thesaurus file.")]
		public event BadWordEventHandler NotFound
		{
			add 
			{
				NotFoundEvent += value;
			}
			remove 
			{
				NotFoundEvent -= value;
			}
		}
		/// <summary>
		///  Raises the NotFound event.
		/// </summary>
		/// <remarks>
		/// A derived class should call the base class's OnBadWord method in order to 
		/// raise the NotFound event.
		///
		/// Raising an event invokes the event handler through a delegate.
		/// The OnBadWord method also allows derived classes to handle the event
		/// without attaching a delegate. This is the preferred
		///  approach. 
		/// </remarks>
		/// <param name="e">
		/// A NotFoundEventArgs that contains the event data.
		///  </param>
		protected internal virtual void OnBadWord(NotFoundEventArgs e) 
		{
			if (NotFoundEvent != null)
				NotFoundEvent(this, e);
		}
		/// <summary>
		/// Fired when the user clicks the Help button on the synonym dialog box.
		/// </summary>
		/// <remarks>
		/// Use the HelpBtnClick event to perform calculations, validations, 
		/// consistency checks, etc. on data in the component.
		/// </remarks>
		[C1.Util.Localization.LocalizedDescription("Fired when the Help button on the synonym dialog box is clicked.")]
		public event EventHandler HelpBtnClick
		{
			add 
			{
				HelpBtnClickEvent += value;
			}
			remove 
			{
				HelpBtnClickEvent -= value;
			}
		}
		/// <summary>
		/// Raises the HelpBtnClick event.
		/// </summary>
		/// <remarks>
		/// A derived class should call the base class's OnHelpBtnClick method in order to 
		/// raise the HelpBtnClick event.
		///
		/// Raising an event invokes the event handler through a delegate.
		/// The OnHelpBtnClick method also allows derived classes to handle the event
		/// without attaching a delegate. This is the preferred
		///  approach.  
		/// </remarks>
		/// <param name="e">
		/// A EventArgs that contains the event data.
		/// </param>
		protected internal virtual void OnHelpBtnClick(EventArgs e) 
		{
			if (HelpBtnClickEvent != null)
				HelpBtnClickEvent(this, e);
		}
		/// <summary>
		/// Fired when the user clicks the Options button on the synonym dialog box.
		/// </summary>
		/// <remarks>
		/// Use the OptionBtnClick event to perform calculations, validations, 
		/// consistency checks, etc. on data in the component.
		/// </remarks>
		[C1.Util.Localization.LocalizedDescription("Fired when the Options button on the synonym dialog box is clicked.")]
		public event EventHandler OptionBtnClick
		{
			add 
			{
				OptionBtnClickEvent += value;
			}
			remove 
			{
				OptionBtnClickEvent -= value;
			}
		}
		/// <summary>
		/// Raises the OptionBtnClick event.
		/// </summary>
		/// <remarks>
		/// A derived class should call the base class's OnOptionBtnClick method in order to 
		/// raise the OptionBtnClick event.
		///
		/// Raising an event invokes the event handler through a delegate.
		/// The OnOptionBtnClick method also allows derived classes to handle the event
		/// without attaching a delegate. This is the preferred
		///  approach. 
		/// </remarks>
		/// <param name="e">
		/// A EventArgs that contains the event data.
		/// </param>
		protected internal virtual void OnOptionBtnClick(EventArgs e) 
		{
			if (OptionBtnClickEvent != null)
				OptionBtnClickEvent(this, e);
		}
		/// <summary>
		/// Thesaurus Completed.
		/// </summary>
		/// <remarks>
		/// The Complete event is fired after the thesaurus process is completed.
		/// </remarks>
		[C1.Util.Localization.LocalizedDescription("Fired after the thesaurus check is performed.")]
		public event CompleteEventHandler Complete
		{
			add 
			{
				CompleteEvent += value;
			}
			remove 
			{
				CompleteEvent -= value;
			}
		}
		/// <summary>
		/// Raises the Complete event.
		/// </summary>
		/// <remarks>
		/// A derived class should call the base class's OnComplete method in order to 
		/// raise the Complete event.
		///
		/// Raising an event invokes the event handler through a delegate.
		/// The OnComplete method also allows derived classes to handle the event
		/// without attaching a delegate. This is the preferred
		///  approach.  
		/// </remarks>
		/// <param name="e">
		/// A CompleteEventArgs that contains the event data.
		/// </param>
		protected internal virtual void OnComplete(CompleteEventArgs e) 
		{
			if (CompleteEvent != null)
				CompleteEvent(this, e);
		}
		/// <summary>
		/// Change Button Pressed.
		/// </summary>
		/// <remarks>
		/// Use the Changed event to indicate that the user pressed the Replace button on the synonym dialog box.
		/// Use the ChangedWord property to access the new text to place in the control after the 
		/// thesaurus check is completed.
		/// </remarks>
		[C1.Util.Localization.LocalizedDescription("Fired to indicate that the user pressed the Replace button on the synonym dialog box.")]
		public event EventHandler Changed
		{
			add 
			{
				ChangedEvent += value;
			}
			remove 
			{
				ChangedEvent -= value;
			}
		}
		/// <summary>
		/// Raises the Changed event.
		/// </summary>
		/// <remarks>
		/// A derived class should call the base class's OnChanged method in order to 
		/// raise the Changed event.
		///
		/// Raising an event invokes the event handler through a delegate.
		/// The OnChanged method also allows derived classes to handle the event
		/// without attaching a delegate. This is the preferred
		///  approach. 
		/// </remarks>
		/// <param name="e">
		/// A EventArgs that contains the event data.
		/// </param>
		protected internal virtual void OnChanged(EventArgs e) 
		{
			if (ChangedEvent != null)
				ChangedEvent(this, e);
		}
		
		/// <summary>
		/// Synonym suggested.
		/// </summary>
		/// <remarks>
		/// The Suggestion event is fired after each synonym is added to the Synonym collection.
		/// </remarks>
		[C1.Util.Localization.LocalizedDescription("Fired after each synonym is added to the Synonym collection.")]
		public event SuggestionEventHandler Suggestion
		{
			add 
			{
				SuggestionEvent += value;
			}
			remove 
			{
				SuggestionEvent -= value;
			}
		}
		/// <summary>
		/// Raises the Suggestion event.
		/// </summary>
		/// <remarks>
		/// A derived class should call the base class's OnSuggestion method in order to 
		/// raise the Suggestion event.
		///
		/// Raising an event invokes the event handler through a delegate.
		/// The OnSuggestion method also allows derived classes to handle the event
		/// without attaching a delegate. This is the preferred
		///  approach. 
		/// </remarks>
		/// <param name="e">
		/// A SuggestionEventArgs that contains the event data.
		/// </param>
		protected internal virtual void OnSuggestion(SuggestionEventArgs e) 
		{
			if (SuggestionEvent != null)
				SuggestionEvent(this, e);
		}
		/// <summary>
		/// Thesaurus error.
		/// </summary>
		/// <remarks>
		/// The ThesError event is fired when there is a thesaurus file error.
		/// </remarks>
		[C1.Util.Localization.LocalizedDescription("Fired when an error occurs.")]
		public event ThesErrorEventHandler ThesError
		{
			add 
			{
				ThesErrorEvent += value;
			}
			remove 
			{
				ThesErrorEvent -= value;
			}
		}
		/// <summary>
		/// Raises the ThesError event.
		/// </summary>
		/// <remarks>
		/// A derived class should call the base class's OnThesError method in order to 
		/// raise the ThesError event.
		///
		/// Raising an event invokes the event handler through a delegate.
		/// The OnThesError method also allows derived classes to handle the event
		/// without attaching a delegate. This is the preferred
		///  approach.  
		/// </remarks>
		/// <param name="e">
		/// A ThesErrorEventArgs that contains the event data.
		/// </param>
		protected internal virtual void OnThesError(ThesErrorEventArgs e) 
		{
			if (ThesErrorEvent != null)
				ThesErrorEvent(this, e);
		}
		/// <summary>
		/// Fills in a localized description and records LastThesError before passing the error on
		/// to the host.
		/// </summary>
		private void MainThes_ThesError(object sender, ThesErrorEventArgs e)
		{	
			switch( e.ErrorType )
			{
				case ErrorTypeEnum.CanNotFindFile:
					lastError = ErrorTypeEnum.CanNotFindFile;
					e.ErrorDesc = C1.Util.Localization.Localizer.GetString( "Thesaurus file not found." );
					break;
				case ErrorTypeEnum.CanNotOpenFile:	
					lastError = ErrorTypeEnum.CanNotOpenFile;
					e.ErrorDesc = C1.Util.Localization.Localizer.GetString( "Cannot open thesaurus file." );
					break;
				case ErrorTypeEnum.WrongFileVersion:
					lastError = ErrorTypeEnum.WrongFileVersion;
					e.ErrorDesc = C1.Util.Localization.Localizer.GetString( "Wrong thesaurus version." );
					break;
				case ErrorTypeEnum.InvalidFile:
					lastError = ErrorTypeEnum.InvalidFile;
					e.ErrorDesc = C1.Util.Localization.Localizer.GetString( "Invalid thesaurus file." );
					break;
			}
			// Error types not listed above are passed on with their own description, and lastError
			// is left unchanged.
			OnThesError ( e );		
		}
		#endregion
	}

	#region EventArgs
	
	/// <summary>
	/// NotFound EventArgs
	/// </summary>
	/// <remarks>
	/// Provides a data event association for the NotFound event.
	/// </remarks>
	public class NotFoundEventArgs : System.EventArgs
	{
		private ProblemEnum Problema;
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public NotFoundEventArgs()
		{
			// default 
			Problema = ProblemEnum.NotInThes;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>
		/// Use this constructor to create an instance of the class and 
		/// initialize the Problem to a specific value.
		/// </remarks>
		/// <param name="problem"></param>
		public NotFoundEventArgs(ProblemEnum problem)
		{
			Problema = problem;
		}
		/// <summary>
		/// Problem found.
		/// </summary>
		/// <remarks>
		/// Determines the error that caused the control to fire the event.
		/// </remarks>
		public ProblemEnum Problem 
		{
			get
			{
				return Problema;
			}
			set
			{
				Problema = value;
			}
		}
	}

	/// <summary>
	/// CompleteEvent EventArgs
	/// </summary>
	/// <remarks>
	/// Provides a data event association for the Complete event.
	/// </remarks>
	public class CompleteEventArgs : System.EventArgs
	{
		/// <summary>
		/// Holds the cancel state exposed by Cancelled.
		/// </summary>
		private bool cancelled;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public CompleteEventArgs()
		{
			// Default
			cancelled = false;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>
		/// Use this contructor to create an instance of the class and 
		/// initialize the Success to a specific value.
		/// </remarks>
		/// <param name="status"></param>
		public CompleteEventArgs( bool status )
		{
			cancelled = status;
		}
		
		/// <summary>
		/// Cancelled.
		/// </summary>
		/// <remarks>
		/// Determines if the user pressed Cancel button.
		/// </remarks>
		public bool Cancelled 
		{
			get
			{
				return cancelled;
			}
			set
			{
				cancelled = value;
			}
		}
	}	

	/// <summary>
	/// Suggestion EventArgs
	/// </summary>
	/// <remarks>
	/// Provides a data event association for the Suggestion event.
	/// </remarks>
	public class SuggestionEventArgs : System.EventArgs
	{
		private int index;		
		private bool cancel;  // sugerencia
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>
		/// Default constructor.
		/// </remarks>
		public SuggestionEventArgs ()
		{
			// Default
			cancel = false;
			// An index of -1 marks that no suggestion is set.
			index = -1;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>
		/// Use this contructor to create an instance of the class and 
		/// initialize the values.
		/// </remarks>
		/// <param name="index"></param>
		/// <param name="cancel"></param>
		public SuggestionEventArgs (int index, bool cancel)
		{
			this.index = index;
			this.cancel = cancel;
		}

		/// <summary>
		/// index
		/// </summary>
		/// <remarks>
		/// Returns the index of the suggestion in the collection.
		/// </remarks>
		public int Index 
		{
			get
			{
				return index;
			}
			set
			{
				index = value;
			}
		}

		/// <summary>
		/// cancel
		/// </summary>
		/// <remarks>
		/// Determines if the user wants to stop the suggestion process.
		/// </remarks>
		public bool Cancel 
		{
			get
			{
				return cancel;
			}
			set
			{
				cancel = value;
			}
		}
	}	

	/// <summary>
	/// Thesaurus error EventArgs
	/// </summary>
	/// <remarks>
	/// Provides a data event association for the ThesError event.
	/// </remarks>
	public class ThesErrorEventArgs : System.EventArgs
	{
		private ErrorTypeEnum ErrorTpe;
		private string ErroDes;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>
		/// Default Constructor
		/// </remarks>
		public ThesErrorEventArgs()
		{
			// default
			ErroDes = "";
			ErrorTpe = ErrorTypeEnum.NoErrors;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>
		/// Use this constructor to create an instance of the class and 
		/// initialize the values of member variables.
		/// </remarks>
		/// <param name="errorType"></param>
		/// <param name="errorDesc"></param>
		public ThesErrorEventArgs(ErrorTypeEnum errorType, string errorDesc)
		{
			ErrorTpe = errorType;
			ErroDes = errorDesc;
		}
		/// <summary>
		/// Error type.
		/// </summary>
		/// <remarks>
		/// Determines the cause of the thesaurus error.
		/// </remarks>
		public ErrorTypeEnum ErrorType
		{
			get
			{
				return ErrorTpe;
			}
			set	
			{
				ErrorTpe = value;
			}
		}
		/// <summary>
		/// Error description.
		/// </summary>
		/// <remarks>
		/// Provides specific information of the problem found.  
		/// </remarks>
		public string ErrorDesc
		{
			get
			{
				return ErroDes;
			}
			set	
			{
				ErroDes = value;
			}
		}
	}
	#endregion
}
