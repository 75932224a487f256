namespace editor.Forms
{
	public class porovnani : BaseForm
	{
		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ImageList imageListIkony;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.DataGridView dataGridViewDifferences;
		private System.Windows.Forms.DataGridViewTextBoxColumn Difference;
		private System.Windows.Forms.DataGridViewTextBoxColumn Current;
		private System.Windows.Forms.DataGridViewTextBoxColumn Base;
		private System.Windows.Forms.Button buttonAccept;
		#endregion

		private System.Collections.Generic.List<PlayerChanges> ZmenyProtiBase_ = new System.Collections.Generic.List<PlayerChanges>();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public porovnani(System.Collections.Generic.List<PlayerChanges> ZmenyProtiBase) : base()
		{
			InitializeComponent();
			ZmenyProtiBase_=ZmenyProtiBase;
			dataGridViewDifferences.DataSource=ZmenyProtiBase_;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(porovnani));
			this.imageListIkony = new System.Windows.Forms.ImageList(this.components);
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabMain = new System.Windows.Forms.TabPage();
			this.dataGridViewDifferences = new System.Windows.Forms.DataGridView();
			this.Difference = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Current = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Base = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnCancel = new System.Windows.Forms.Button();
			this.buttonAccept = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tabMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewDifferences)).BeginInit();
			this.SuspendLayout();
			this.imageListIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
			this.imageListIkony.TransparentColor = System.Drawing.Color.Magenta;
			this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
			this.imageListIkony.Images.SetKeyName(1, "delete.png");
			this.imageListIkony.Images.SetKeyName(2, "delete.bmp");
			this.imageListIkony.Images.SetKeyName(3, "Note.bmp");
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.tabControl.Controls.Add(this.tabMain);
			this.tabControl.ImageList = this.imageListIkony;
			this.tabControl.Location = new System.Drawing.Point(12, 12);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(418, 505);
			this.tabControl.TabIndex = 6;
			this.tabMain.Controls.Add(this.dataGridViewDifferences);
			this.tabMain.ImageIndex = 3;
			this.tabMain.Location = new System.Drawing.Point(4, 23);
			this.tabMain.Name = "tabMain";
			this.tabMain.Padding = new System.Windows.Forms.Padding(3);
			this.tabMain.Size = new System.Drawing.Size(410, 478);
			this.tabMain.TabIndex = 1;
			this.tabMain.Text = "Differences";
			this.tabMain.UseVisualStyleBackColor = true;
			this.dataGridViewDifferences.AllowUserToAddRows = false;
			this.dataGridViewDifferences.AllowUserToDeleteRows = false;
			this.dataGridViewDifferences.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridViewDifferences.BackgroundColor = System.Drawing.Color.FromArgb(32, 32, 32);
			this.dataGridViewDifferences.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewDifferences.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Difference,
            this.Current,
            this.Base});
			this.dataGridViewDifferences.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewDifferences.Location = new System.Drawing.Point(3, 3);
			this.dataGridViewDifferences.Name = "dataGridViewDifferences";
			this.dataGridViewDifferences.ReadOnly = true;
			this.dataGridViewDifferences.RowHeadersVisible = false;
			this.dataGridViewDifferences.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewDifferences.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
			this.dataGridViewDifferences.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridViewDifferences.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.dataGridViewDifferences.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.dataGridViewDifferences.RowTemplate.ReadOnly = true;
			this.dataGridViewDifferences.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewDifferences.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewDifferences.Size = new System.Drawing.Size(404, 472);
			this.dataGridViewDifferences.TabIndex = 0;
			this.Difference.DataPropertyName = "Difference";
			this.Difference.HeaderText = "Difference";
			this.Difference.Name = "Difference";
			this.Difference.ReadOnly = true;
			this.Current.DataPropertyName = "ActualPlayerValue";
			this.Current.HeaderText = "Current player [ OF ]";
			this.Current.Name = "Current";
			this.Current.ReadOnly = true;
			this.Base.DataPropertyName = "BasePlayerValue";
			this.Base.HeaderText = "Base player [ OF2 ]";
			this.Base.Name = "Base";
			this.Base.ReadOnly = true;
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ImageIndex = 1;
			this.btnCancel.ImageList = this.imageListIkony;
			this.btnCancel.Location = new System.Drawing.Point(297, 528);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(133, 33);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = " Close";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.buttonAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.buttonAccept.ImageIndex = 0;
			this.buttonAccept.ImageList = this.imageListIkony;
			this.buttonAccept.Location = new System.Drawing.Point(158, 528);
			this.buttonAccept.Name = "buttonAccept";
			this.buttonAccept.Size = new System.Drawing.Size(133, 33);
			this.buttonAccept.TabIndex = 10;
			this.buttonAccept.Text = " &Revert";
			this.buttonAccept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonAccept.UseVisualStyleBackColor = true;
			this.buttonAccept.Visible = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(442, 573);
			this.Controls.Add(this.buttonAccept);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnCancel);
			this.MinimumSize = new System.Drawing.Size(450, 600);
			this.Name = "porovnani";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Player\'s comparison";
			this.tabControl.ResumeLayout(false);
			this.tabMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewDifferences)).EndInit();
			this.ResumeLayout(false);
		}
		#region customcode

		private bool IsEdited
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return ZmenyProtiBase_.Count>0;
			}
		}

		public System.Collections.Generic.List<PlayerChanges> ZmenyProtiBase
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return ZmenyProtiBase_;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				ZmenyProtiBase_=value;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void BtnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		public bool AcceptButtonVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return buttonAccept.Visible;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				buttonAccept.Visible=value;
			}
		}
		#endregion
	}
}
