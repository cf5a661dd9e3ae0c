using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

namespace CYNENIA.Analytics
{
	/// <summary>
	/// Shows the table of one report. Captions and VisibleColumns hold one entry per column of the
	/// table. The rows are ordered by the grouped columns, so the rows of each group stand together.
	/// </summary>
	public class CYNENIAGrid : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private C1.Win.C1TrueDBGrid.C1TrueDBGrid _mainGrid;

		public CYNENIAGrid(DataTable Table,string[] Captions,bool[] VisibleColumns,int[] GroupedColumns)
		{
			InitializeComponent();

			DataView View = new DataView(Table);
			string Sort = "";
			foreach(int i in GroupedColumns)
			{
				Sort += (Sort == "" ? "" : ",") + "[" + Table.Columns[i].ColumnName + "]";
			}
			View.Sort = Sort;
			_mainGrid.SetDataBinding(View);

			for(int i = 0;i < Table.Columns.Count;i++)
			{
				_mainGrid.Columns[i].HeaderText = Captions[i];
				_mainGrid.Columns[i].Visible = VisibleColumns[i];
			}
		}

		/// <summary>
		/// Writes the shown rows, with their captions, to FileName as a spreadsheet.
		/// </summary>
		public void ExportToExcel(string FileName)
		{
			_mainGrid.ExportToExcel(FileName);
		}

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this._mainGrid = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
			this.SuspendLayout();
			// 
			// _mainGrid
			// 
			this._mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this._mainGrid.Location = new System.Drawing.Point(0, 0);
			this._mainGrid.Name = "_mainGrid";
			this._mainGrid.Size = new System.Drawing.Size(769, 440);
			this._mainGrid.TabIndex = 0;
			// 
			// CYNENIAGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._mainGrid);
			this.Name = "CYNENIAGrid";
			this.Size = new System.Drawing.Size(769, 440);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
