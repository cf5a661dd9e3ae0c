// Stand-in for the C1.Win.C1Command menus and navigation bar (C1CommandHolder, C1Command,
// C1CommandMenu, C1CommandLink, C1MainMenu, C1NavBar, C1NavBarPanel, C1NavBarHorizontalRule),
// holding only the members the analytics window calls. Built on WinForms: the main menu is a
// MenuStrip made from its links, the navigation bar stacks one button per panel under the shown
// panel. The visual style values are kept, not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
	public enum VisualStyle
	{
		Custom,
		Office2003,
		Office2007Blue
	}

	public class ClickEventArgs : EventArgs
	{
		private C1CommandLink _callerLink;

		public ClickEventArgs(C1CommandLink CallerLink)
		{
			_callerLink = CallerLink;
		}

		/// <summary>The link the user picked the command through.</summary>
		public C1CommandLink CallerLink
		{
			get { return _callerLink; }
		}
	}

	public delegate void ClickEventHandler(object sender, ClickEventArgs e);

	/// <summary>
	/// Keeps the commands of a form.
	/// </summary>
	public class C1CommandHolder : Component, ISupportInitialize
	{
		private List<C1Command> _commands = new List<C1Command>();
		public List<C1Command> Commands { get { return _commands; } }
		public Form Owner;

		public void BeginInit() {}
		public void EndInit() {}
	}

	/// <summary>
	/// An action that menu links show. Click is raised when the user picks one of its links.
	/// </summary>
	public class C1Command : Component
	{
		public string Name;
		public string Text = "";
		public Image Image;
		public Icon Icon;
		public bool Enabled = true;

		public event ClickEventHandler Click;

		internal void OnClick(C1CommandLink Link)
		{
			if (Click != null)
				Click(this, new ClickEventArgs(Link));
		}
	}

	/// <summary>
	/// A command that opens a submenu made of its links.
	/// </summary>
	public class C1CommandMenu : C1Command
	{
		private List<C1CommandLink> _commandLinks = new List<C1CommandLink>();
		public List<C1CommandLink> CommandLinks { get { return _commandLinks; } }
		public bool HideNonRecentLinks;
		public VisualStyle VisualStyle;
		public VisualStyle VisualStyleBase;
	}

	/// <summary>
	/// One place where a command shows in a menu. Links sort by SortOrder; Delimiter puts a
	/// separator before the link.
	/// </summary>
	public class C1CommandLink : Component
	{
		private string _text;
		public C1Command Command;
		public int SortOrder;
		public bool Delimiter;

		/// <summary>The link's own text, or its command's text when it has none.</summary>
		public string Text
		{
			get { return _text != null || Command == null ? _text : Command.Text; }
			set { _text = value; }
		}

		internal static void AddItems(ToolStripItemCollection Items, List<C1CommandLink> Links)
		{
			List<C1CommandLink> sorted = new List<C1CommandLink>(Links);
			// A stable sort: links with the same SortOrder keep the order they were added in.
			for (int i = 1; i < sorted.Count; i++)
				for (int j = i; j > 0 && sorted[j - 1].SortOrder > sorted[j].SortOrder; j--)
				{
					C1CommandLink t = sorted[j]; sorted[j] = sorted[j - 1]; sorted[j - 1] = t;
				}
			foreach (C1CommandLink link in sorted)
			{
				if (link.Command == null)
					continue;
				if (link.Delimiter && Items.Count > 0)
					Items.Add(new ToolStripSeparator());
				Items.Add(link.CreateItem());
			}
		}

		private ToolStripMenuItem CreateItem()
		{
			ToolStripMenuItem item = new ToolStripMenuItem(Text);
			item.Image = Command.Image != null ? Command.Image : (Command.Icon != null ? Command.Icon.ToBitmap() : null);
			item.Enabled = Command.Enabled;
			item.Tag = this;
			C1CommandMenu menu = Command as C1CommandMenu;
			if (menu != null)
			{
				AddItems(item.DropDownItems, menu.CommandLinks);
				// Enabled may change after the menu is built (e.g. Register once licensed).
				item.DropDownOpening += delegate
				{
					foreach (ToolStripItem sub in item.DropDownItems)
						if (sub.Tag is C1CommandLink)
							sub.Enabled = ((C1CommandLink)sub.Tag).Command.Enabled;
				};
			}
			else
				item.Click += delegate { Command.OnClick(this); };
			return item;
		}
	}

	/// <summary>
	/// The menu bar of a form, built from its links when it is first shown.
	/// </summary>
	public class C1MainMenu : MenuStrip
	{
		private List<C1CommandLink> _commandLinks = new List<C1CommandLink>();
		public List<C1CommandLink> CommandLinks { get { return _commandLinks; } }
		public C1CommandHolder CommandHolder;
		public VisualStyle VisualStyle;
		public VisualStyle VisualStyleBase;

		protected override void OnCreateControl()
		{
			Items.Clear();
			C1CommandLink.AddItems(Items, _commandLinks);
			base.OnCreateControl();
		}
	}

	/// <summary>
	/// The button of a navigation bar panel.
	/// </summary>
	public class C1NavBarButton : Button
	{
		public string PanelHeader = "";
		public Image SmallImage;
		public Color ImageTransparentColor;

		public C1NavBarButton()
		{
			ImageAlign = ContentAlignment.MiddleLeft;
			TextAlign = ContentAlignment.MiddleLeft;
			TextImageRelation = TextImageRelation.ImageBeforeText;
			FlatStyle = FlatStyle.Flat;
			Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
		}
	}

	/// <summary>
	/// One page of a navigation bar; its Button shows it.
	/// </summary>
	public class C1NavBarPanel : Panel
	{
		private C1NavBarButton _button = new C1NavBarButton();
		public C1NavBarButton Button { get { return _button; } }
		public int ID;
	}

	/// <summary>
	/// A thin line between controls of a panel.
	/// </summary>
	public class C1NavBarHorizontalRule : Control
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(SystemColors.ControlDark);
		}
	}

	/// <summary>
	/// Shows one of its panels at a time under a header, with a button per panel below it.
	/// Clicking a button shows that panel and raises ButtonClick.
	/// </summary>
	public class C1NavBar : Control, ISupportInitialize
	{
		private const int ButtonHeight = 32;
		private List<C1NavBarPanel> _panels = new List<C1NavBarPanel>();
		private C1NavBarPanel _selectedPanel;
		private Label _header = new Label();
		public VisualStyle VisualStyle;
		public VisualStyle VisualStyleBase;

		public event EventHandler ButtonClick;

		public C1NavBar()
		{
			_header.Font = new Font(SystemFonts.DefaultFont.FontFamily, 11, FontStyle.Bold);
			_header.TextAlign = ContentAlignment.MiddleLeft;
			_header.BackColor = SystemColors.ActiveCaption;
			_header.ForeColor = SystemColors.ActiveCaptionText;
			Controls.Add(_header);
		}

		public C1NavBarPanel SelectedPanel
		{
			get { return _selectedPanel; }
			set
			{
				_selectedPanel = value;
				foreach (C1NavBarPanel p in _panels)
					p.Visible = p == value;
				PerformLayout();
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			C1NavBarPanel panel = e.Control as C1NavBarPanel;
			if (panel == null)
				return;
			_panels.Add(panel);
			Controls.Add(panel.Button);
			panel.Button.Click += delegate
			{
				SelectedPanel = panel;
				if (ButtonClick != null)
					ButtonClick(this, EventArgs.Empty);
			};
			if (_selectedPanel == null)
				SelectedPanel = panel;
			else
				panel.Visible = false;
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			int w = ClientSize.Width;
			int y = ClientSize.Height - _panels.Count * ButtonHeight;
			foreach (C1NavBarPanel p in _panels)
			{
				p.Button.SetBounds(0, y, w, ButtonHeight);
				y += ButtonHeight;
			}
			_header.SetBounds(0, 0, w, 24);
			if (_selectedPanel != null)
			{
				_header.Text = _selectedPanel.Button.PanelHeader;
				_selectedPanel.SetBounds(0, 24, w, Math.Max(0, ClientSize.Height - 24 - _panels.Count * ButtonHeight));
			}
			base.OnLayout(e);
		}

		public void BeginInit() {}
		public void EndInit() {}
	}
}
