/*
 * Builds a fixed window with a team combo box, a three-column details list of names and numbers,
 * and Save and Close buttons. The constructor only lays the controls out.
 */
namespace TeamNumbers
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	public class TeamNumbersForm : Form
    {
        private IContainer components;
        private ListView numbersListView;
        private ColumnHeader blankColumnHeader;
        private ColumnHeader nameColumnHeader;
        private ColumnHeader numberColumnHeader;
        private Button saveButton;
        private Button closeButton;
        public ComboBox TeamComboBox;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TeamNumbersForm(int team)
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(TeamNumbersForm));
            numbersListView = new ListView();
            blankColumnHeader = new ColumnHeader();
            nameColumnHeader = new ColumnHeader();
            numberColumnHeader = new ColumnHeader();
            TeamComboBox = new ComboBox();
            saveButton = new Button();
            closeButton = new Button();
            SuspendLayout();
            numbersListView.AllowColumnReorder = true;
            numbersListView.BackColor = Color.White;
            numbersListView.Columns.AddRange(new ColumnHeader[] { blankColumnHeader, nameColumnHeader, numberColumnHeader });
            numbersListView.FullRowSelect = true;
            numbersListView.GridLines = true;
            numbersListView.Location = new Point(12, 43);
            numbersListView.Name = "listView_SouhrnAtributu";
            numbersListView.Size = new Size(373, 428);
            numbersListView.Sorting = SortOrder.Ascending;
            numbersListView.TabIndex = 169;
            numbersListView.UseCompatibleStateImageBehavior = false;
            numbersListView.View = View.Details;
            blankColumnHeader.Text = "";
            nameColumnHeader.Text = "Name";
            nameColumnHeader.Width = 215;
            numberColumnHeader.Text = "Number";
            numberColumnHeader.Width = 94;
            TeamComboBox.FormattingEnabled = true;
            TeamComboBox.Location = new Point(12, 12);
            TeamComboBox.Name = "comboBox1";
            TeamComboBox.Size = new Size(201, 21);
            TeamComboBox.TabIndex = 170;
            saveButton.Location = new Point(119, 477);
            saveButton.Name = "button1";
            saveButton.Size = new Size(75, 23);
            saveButton.TabIndex = 171;
            saveButton.Text = "Save";
            saveButton.UseVisualStyleBackColor = true;
            closeButton.Location = new Point(200, 477);
            closeButton.Name = "button2";
            closeButton.Size = new Size(75, 23);
            closeButton.TabIndex = 172;
            closeButton.Text = "Close";
            closeButton.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(394, 508);
            Controls.Add(closeButton);
            Controls.Add(saveButton);
            Controls.Add(TeamComboBox);
            Controls.Add(numbersListView);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "cisla_na_dresech";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Team numbers";
            ResumeLayout(false);
        }
    }
}
