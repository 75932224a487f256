/*
 * Read-only dialog that lists player differences in a grid whose three columns bind to the
 * Difference, ActualPlayerValue and BasePlayerValue properties of each PlayerChanges item. The
 * constructor builds the controls, then binds the given list. Close shuts the form, and a Revert
 * button that starts hidden can be shown through AcceptButtonVisible.
 */
using System ;
using System.Collections.Generic ;
using System.ComponentModel ;
using System.Drawing ;
using System.Windows.Forms ;

namespace editor.Forms
{
	public class porovnani_hracu : BaseForm 
	{
		private IContainer components;
		private ImageList imageListIkony;
		private TabControl tabControl;
		private TabPage tabMain;
		private Button btnCancel;
		private DataGridView dataGridViewDifferences;
		private DataGridViewTextBoxColumn Difference;
		private DataGridViewTextBoxColumn Current;
		private DataGridViewTextBoxColumn Base;
		private Button buttonAccept;

		protected override void Dispose( bool disposing )
		{
			if( disposing && this.components != null )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager( typeof( porovnani_hracu ) );
			this.imageListIkony = new ImageList( this.components );
			this.tabControl = new TabControl();
			this.tabMain = new TabPage();
			this.dataGridViewDifferences = new DataGridView();
			this.Difference = new DataGridViewTextBoxColumn();
			this.Current = new DataGridViewTextBoxColumn();
			this.Base = new DataGridViewTextBoxColumn();
			this.btnCancel = new Button();
			this.buttonAccept = new Button();
			this.tabControl.SuspendLayout();
			this.tabMain.SuspendLayout();
			( (ISupportInitialize)this.dataGridViewDifferences ).BeginInit();
			this.SuspendLayout();
			// 
			// imageListIkony
			// 
			this.imageListIkony.ImageStream = (ImageListStreamer)resources.GetObject( "imageListIkony.ImageStream" );
			this.imageListIkony.TransparentColor = Color.Magenta;
			this.imageListIkony.Images.SetKeyName( 0, "saveHS.png" );
			this.imageListIkony.Images.SetKeyName( 1, "delete.png" );
			this.imageListIkony.Images.SetKeyName( 2, "delete.bmp" );
			this.imageListIkony.Images.SetKeyName( 3, "Note.bmp" );
			// 
			// tabControl
			// 
			this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tabControl.Controls.Add( this.tabMain );
			this.tabControl.ImageList = this.imageListIkony;
			this.tabControl.Location = new Point( 12, 12 );
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new Size( 418, 505 );
			this.tabControl.TabIndex = 6;
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add( this.dataGridViewDifferences );
			this.tabMain.ImageIndex = 3;
			this.tabMain.Location = new Point( 4, 23 );
			this.tabMain.Name = "tabMain";
			this.tabMain.Padding = new Padding( 3 );
			this.tabMain.Size = new Size( 410, 478 );
			this.tabMain.TabIndex = 1;
			this.tabMain.Text = "Differences";
			this.tabMain.UseVisualStyleBackColor = true;
			// 
			// dataGridViewDifferences
			// 
			this.dataGridViewDifferences.AllowUserToAddRows = false;
			this.dataGridViewDifferences.AllowUserToDeleteRows = false;
			this.dataGridViewDifferences.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridViewDifferences.BackgroundColor = Color.FromArgb( 32, 32, 32 );
			this.dataGridViewDifferences.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewDifferences.Columns.AddRange( new DataGridViewColumn[] { this.Difference, this.Current, this.Base } );
			this.dataGridViewDifferences.Dock = DockStyle.Fill;
			this.dataGridViewDifferences.Location = new Point( 3, 3 );
			this.dataGridViewDifferences.Name = "dataGridViewDifferences";
			this.dataGridViewDifferences.ReadOnly = true;
			this.dataGridViewDifferences.RowHeadersVisible = false;
			this.dataGridViewDifferences.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewDifferences.RowTemplate.DefaultCellStyle.BackColor = SystemColors.Window;
			this.dataGridViewDifferences.RowTemplate.DefaultCellStyle.ForeColor = SystemColors.ControlText;
			this.dataGridViewDifferences.RowTemplate.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			this.dataGridViewDifferences.RowTemplate.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			this.dataGridViewDifferences.RowTemplate.ReadOnly = true;
			this.dataGridViewDifferences.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dataGridViewDifferences.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewDifferences.Size = new Size( 404, 472 );
			this.dataGridViewDifferences.TabIndex = 0;
			// 
			// Difference
			// 
			this.Difference.DataPropertyName = "Difference";
			this.Difference.HeaderText = "Difference";
			this.Difference.Name = "Difference";
			this.Difference.ReadOnly = true;
			// 
			// Current
			// 
			this.Current.DataPropertyName = "ActualPlayerValue";
			this.Current.HeaderText = "Current player [ OF ]";
			this.Current.Name = "Current";
			this.Current.ReadOnly = true;
			// 
			// Base
			// 
			this.Base.DataPropertyName = "BasePlayerValue";
			this.Base.HeaderText = "Base player [ OF2 ]";
			this.Base.Name = "Base";
			this.Base.ReadOnly = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.ImageIndex = 1;
			this.btnCancel.ImageList = this.imageListIkony;
			this.btnCancel.Location = new Point( 297, 528 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size( 133, 33 );
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = " Close";
			this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
			this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler( this.btnCancel_Click );
			// 
			// buttonAccept
			// 
			this.buttonAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonAccept.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238 );
			this.buttonAccept.ImageIndex = 0;
			this.buttonAccept.ImageList = this.imageListIkony;
			this.buttonAccept.Location = new Point( 158, 528 );
			this.buttonAccept.Name = "buttonAccept";
			this.buttonAccept.Size = new Size( 133, 33 );
			this.buttonAccept.TabIndex = 10;
			this.buttonAccept.Text = " &Revert";
			this.buttonAccept.TextAlign = ContentAlignment.MiddleRight;
			this.buttonAccept.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonAccept.UseVisualStyleBackColor = true;
			this.buttonAccept.Visible = false;
			// 
			// porovnani_hracu
			// 
			this.AutoScaleDimensions = new SizeF( 6f, 13f );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size( 442, 573 );
			this.Controls.Add( this.buttonAccept );
			this.Controls.Add( this.tabControl );
			this.Controls.Add( this.btnCancel );
			this.MinimumSize = new Size( 450, 600 );
			this.Name = "porovnani";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Player's comparison";
			this.tabControl.ResumeLayout( false );
			this.tabMain.ResumeLayout( false );
			( (ISupportInitialize)this.dataGridViewDifferences ).EndInit();
			this.ResumeLayout( false );
		}

		private bool IsEdited
		{
			// True when the list holds at least one change.
			get{ return ZmenyProtiBase.Count > 0; }
		}

		public List<PlayerChanges> ZmenyProtiBase
		{
			get{ return zmenyProtiBase; }
			set{ zmenyProtiBase = value; }
		}
		private List<PlayerChanges> zmenyProtiBase;

		public porovnani_hracu( List<PlayerChanges> ZmenyProtiBase )
		{
			this.zmenyProtiBase = new List<PlayerChanges>();

			this.InitializeComponent();

			this.zmenyProtiBase = ZmenyProtiBase;

			// The grid binds to this list instance, so assigning ZmenyProtiBase later changes the
			// field but does not rebind the grid.
			this.dataGridViewDifferences.DataSource = this.zmenyProtiBase;
		}

		private void btnCancel_Click( object sender, EventArgs e )
		{
			this.Close();
		}

		public bool AcceptButtonVisible
		{
			get{ return this.buttonAccept.Visible; }
			// The Revert button starts hidden, so callers set this to true to show it.
			set{ this.buttonAccept.Visible = value; }
		}
	}
}
