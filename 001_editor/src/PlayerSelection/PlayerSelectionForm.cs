/*
 * A small dialog where the user picks a player from a fixed drop-down list. Callers fill the
 * public combo box and labels, can show the hidden Break and Automatic buttons, and read the
 * first-name check box afterwards. Select closes with OK and Cancel closes with Cancel; Break and
 * Automatic report their choice through flags on GlobalState.
 */
namespace PlayerSelection
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	using AppConfig;

	public class PlayerSelectionForm : Form
    {
        private IContainer components;
        public ComboBox PlayerComboBox;
        private Button cancelButton;
        private Button selectButton;
        public Label PromptLabel;
        public Label PlayerInfoLabel;
        public Button BreakButton;
        public Button AutomaticButton;
        public CheckBox AddFirstNameCheckBox;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PlayerSelectionForm()
        {
            InitializeComponent();
            // The form's transparency follows the shared GlobalState setting.
            Opacity = GlobalState.FormOpacity;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BreakButton_Click(object sender, EventArgs e)
        {
            // BreakButton also has DialogResult set to Cancel, so a click that sets this flag also
            // ends a modal dialog.
            GlobalState.BreakRequested = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AutomaticButton_Click(object sender, EventArgs e)
        {
            // Closes without setting OK, so callers have to check this flag rather than the dialog
            // result.
            GlobalState.AutomaticSelection = true;
            Close();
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
            var resources = new ComponentResourceManager(typeof(PlayerSelectionForm));
            PromptLabel = new Label();
            PlayerComboBox = new ComboBox();
            cancelButton = new Button();
            selectButton = new Button();
            PlayerInfoLabel = new Label();
            BreakButton = new Button();
            AutomaticButton = new Button();
            AddFirstNameCheckBox = new CheckBox();
            SuspendLayout();
            PromptLabel.AutoSize = true;
            PromptLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 238);
            PromptLabel.Location = new Point(15, 11);
            PromptLabel.Name = "labelSelect";
            PromptLabel.Size = new Size(156, 16);
            PromptLabel.TabIndex = 44;
            PromptLabel.Text = "Select correct player:";
            PlayerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            PlayerComboBox.FormattingEnabled = true;
            PlayerComboBox.Location = new Point(10, 34);
            PlayerComboBox.MaxDropDownItems = 23;
            PlayerComboBox.Name = "comboBox_vyber";
            PlayerComboBox.Size = new Size(477, 21);
            PlayerComboBox.TabIndex = 43;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(329, 65);
            cancelButton.Name = "buttonCancel";
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 42;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            selectButton.Location = new Point(245, 65);
            selectButton.Name = "buttonSelect";
            selectButton.Size = new Size(75, 23);
            selectButton.TabIndex = 41;
            selectButton.Text = "Select";
            selectButton.UseVisualStyleBackColor = true;
            selectButton.Click += SelectButton_Click;
            PlayerInfoLabel.AutoSize = true;
            PlayerInfoLabel.Location = new Point(173, 13);
            PlayerInfoLabel.Name = "labelPlayerInfo";
            PlayerInfoLabel.Size = new Size(10, 13);
            PlayerInfoLabel.TabIndex = 45;
            PlayerInfoLabel.Text = "-";
            BreakButton.DialogResult = DialogResult.Cancel;
            BreakButton.Location = new Point(413, 65);
            BreakButton.Name = "buttonBreak";
            BreakButton.Size = new Size(75, 23);
            BreakButton.TabIndex = 46;
            BreakButton.Text = "Break";
            BreakButton.UseVisualStyleBackColor = true;
            BreakButton.Visible = false;
            BreakButton.Click += BreakButton_Click;
            AutomaticButton.Location = new Point(161, 65);
            AutomaticButton.Name = "buttonAuto";
            AutomaticButton.Size = new Size(75, 23);
            AutomaticButton.TabIndex = 47;
            AutomaticButton.Text = "Automatic";
            AutomaticButton.UseVisualStyleBackColor = true;
            AutomaticButton.Visible = false;
            AutomaticButton.Click += AutomaticButton_Click;
            AddFirstNameCheckBox.AutoSize = true;
            AddFirstNameCheckBox.Checked = true;
            AddFirstNameCheckBox.CheckState = CheckState.Checked;
            AddFirstNameCheckBox.Location = new Point(12, 69);
            AddFirstNameCheckBox.Name = "checkBox_PridejJmenoHrace";
            AddFirstNameCheckBox.Size = new Size(143, 17);
            AddFirstNameCheckBox.TabIndex = 48;
            AddFirstNameCheckBox.Text = "Appen player's first name";
            AddFirstNameCheckBox.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(499, 103);
            Controls.Add(AddFirstNameCheckBox);
            Controls.Add(AutomaticButton);
            Controls.Add(BreakButton);
            Controls.Add(PlayerInfoLabel);
            Controls.Add(PromptLabel);
            Controls.Add(PlayerComboBox);
            Controls.Add(cancelButton);
            Controls.Add(selectButton);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "FM_vyber_hrace";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "FM import - player selection";
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
