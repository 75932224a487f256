namespace editor.Controls
{
    partial class PESPlayerInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox_Transfery_PlayerInfo = new System.Windows.Forms.Panel();
            this.panel_Transfery_KitSetting = new System.Windows.Forms.Panel();
            this.label_Transfery_KitSetting = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label_Transfery_AverageNR = new System.Windows.Forms.Label();
            this.label_Transfery_Average = new System.Windows.Forms.Label();
            this.panel_Transfery_Info_Position = new System.Windows.Forms.Panel();
            this.label_Transfery_Position_GK = new System.Windows.Forms.Label();
            this.label_Transfery_Position_SWP = new System.Windows.Forms.Label();
            this.label_Transfery_Position_CB = new System.Windows.Forms.Label();
            this.label_Transfery_Position_SB = new System.Windows.Forms.Label();
            this.label_Transfery_Position_WB = new System.Windows.Forms.Label();
            this.label_Transfery_Position_DMF = new System.Windows.Forms.Label();
            this.label_Transfery_Position_CMF = new System.Windows.Forms.Label();
            this.label_Transfery_Position_CF = new System.Windows.Forms.Label();
            this.label_Transfery_Position_AMF = new System.Windows.Forms.Label();
            this.label_Transfery_Position_SMF = new System.Windows.Forms.Label();
            this.label_Transfery_Position_WF = new System.Windows.Forms.Label();
            this.label_Transfery_Position_SS = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label_Transfery_Price = new System.Windows.Forms.Label();
            this.label_Transfery_PriceTXT = new System.Windows.Forms.Label();
            this.label_Transfery_StranaNohaTXT = new System.Windows.Forms.Label();
            this.label_Transfery_Vek = new System.Windows.Forms.Label();
            this.label_Transfery_StranaNoha = new System.Windows.Forms.Label();
            this.label_Transfery_Zraneni = new System.Windows.Forms.Label();
            this.label_Transfery_VyskaVahaTXT = new System.Windows.Forms.Label();
            this.label_Transfery_ZraneniTXT = new System.Windows.Forms.Label();
            this.label_Transfery_VekTXT = new System.Windows.Forms.Label();
            this.label_Transfery_VyskaVaha = new System.Windows.Forms.Label();
            this.txtSpecialCards = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lbl_Transfery_Balanced = new System.Windows.Forms.Label();
            this.lbl_Transfery_AttackMinded = new System.Windows.Forms.Label();
            this.lbl_Transfery_DefenceMinded = new System.Windows.Forms.Label();
            this.panel_Transfery_Info_Face = new System.Windows.Forms.Panel();
            this.label_Transfery_SlotyFaceHairTXT = new System.Windows.Forms.Label();
            this.label_Transfery_SlotyFaceHair = new System.Windows.Forms.Label();
            this.label_Transfery_FaceTXT = new System.Windows.Forms.Label();
            this.label_Transfery_Face = new System.Windows.Forms.Label();
            this.label_Transfery_TypTXT = new System.Windows.Forms.Label();
            this.label_Transfery_playerID = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_Transfery_Typ = new System.Windows.Forms.Label();
            this.label_Transfery_TeamWorkNR = new System.Windows.Forms.Label();
            this.label_Transfery_GKSkillNR = new System.Windows.Forms.Label();
            this.label_Transfery_MentalityNR = new System.Windows.Forms.Label();
            this.label_Transfery_AgressionNR = new System.Windows.Forms.Label();
            this.label_Transfery_TechniqueNR = new System.Windows.Forms.Label();
            this.label_Transfery_JumpNR = new System.Windows.Forms.Label();
            this.label_Transfery_HeadingNR = new System.Windows.Forms.Label();
            this.label_Transfery_CurvingNR = new System.Windows.Forms.Label();
            this.checkBox_Transfery_showDATA = new System.Windows.Forms.CheckBox();
            this.label_Transfery_FKAccNR = new System.Windows.Forms.Label();
            this.label_Transfery_ShotTechniqueNR = new System.Windows.Forms.Label();
            this.label_Transfery_ShotPwrNR = new System.Windows.Forms.Label();
            this.label_Transfery_ShotAccNR = new System.Windows.Forms.Label();
            this.label_Transfery_LongPassSpdNR = new System.Windows.Forms.Label();
            this.label_Transfery_LongPassAccNR = new System.Windows.Forms.Label();
            this.label_Transfery_ShortPassSpdNR = new System.Windows.Forms.Label();
            this.label_Transfery_ShortPassAccNR = new System.Windows.Forms.Label();
            this.label_Transfery_DribleSpdNR = new System.Windows.Forms.Label();
            this.label_Transfery_DribleAccNR = new System.Windows.Forms.Label();
            this.label_Transfery_AgilityNR = new System.Windows.Forms.Label();
            this.label_Transfery_TeamWork = new System.Windows.Forms.Label();
            this.label_Transfery_ResponseNR = new System.Windows.Forms.Label();
            this.label_Transfery_AccelerationNR = new System.Windows.Forms.Label();
            this.label_Transfery_GKSkill = new System.Windows.Forms.Label();
            this.label_Transfery_SpeedNR = new System.Windows.Forms.Label();
            this.label_Transfery_Mentality = new System.Windows.Forms.Label();
            this.label_Transfery_StaminaNR = new System.Windows.Forms.Label();
            this.label_Transfery_BalanceNR = new System.Windows.Forms.Label();
            this.label_Transfery_Agression = new System.Windows.Forms.Label();
            this.label_Transfery_DefenceNR = new System.Windows.Forms.Label();
            this.label_Transfery_Technique = new System.Windows.Forms.Label();
            this.label_Transfery_AttackNR = new System.Windows.Forms.Label();
            this.label_Transfery_Jump = new System.Windows.Forms.Label();
            this.label_Transfery_Heading = new System.Windows.Forms.Label();
            this.label_Transfery_Curving = new System.Windows.Forms.Label();
            this.label_Transfery_FKAcc = new System.Windows.Forms.Label();
            this.label_Transfery_ShotTechnique = new System.Windows.Forms.Label();
            this.label_Transfery_ShotPwr = new System.Windows.Forms.Label();
            this.label_Transfery_ShotAcc = new System.Windows.Forms.Label();
            this.label_Transfery_LongPassSpd = new System.Windows.Forms.Label();
            this.label_Transfery_LongPassAcc = new System.Windows.Forms.Label();
            this.label_Transfery_ShortPassSpd = new System.Windows.Forms.Label();
            this.label_Transfery_ShortPassAcc = new System.Windows.Forms.Label();
            this.label_Transfery_DribleSpd = new System.Windows.Forms.Label();
            this.label_Transfery_DribleAcc = new System.Windows.Forms.Label();
            this.label_Transfery_Agility = new System.Windows.Forms.Label();
            this.label_Transfery_Response = new System.Windows.Forms.Label();
            this.label_Transfery_Acceleration = new System.Windows.Forms.Label();
            this.label_Transfery_Speed = new System.Windows.Forms.Label();
            this.label_Transfery_Stamina = new System.Windows.Forms.Label();
            this.label_Transfery_Balance = new System.Windows.Forms.Label();
            this.label_Transfery_Defence = new System.Windows.Forms.Label();
            this.label_Transfery_Attack = new System.Windows.Forms.Label();
            this.groupBox_Transfery_PlayerInfo.SuspendLayout();
            this.panel_Transfery_KitSetting.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel_Transfery_Info_Position.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel_Transfery_Info_Face.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Transfery_PlayerInfo
            // 
            this.groupBox_Transfery_PlayerInfo.BackColor = System.Drawing.Color.Black;
            this.groupBox_Transfery_PlayerInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.panel_Transfery_KitSetting);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.panel13);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.panel_Transfery_Info_Position);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.panel10);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.txtSpecialCards);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.panel9);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.panel_Transfery_Info_Face);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_TeamWorkNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_GKSkillNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_MentalityNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_AgressionNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_TechniqueNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_JumpNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_HeadingNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_CurvingNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.checkBox_Transfery_showDATA);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_FKAccNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_ShotTechniqueNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_ShotPwrNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_ShotAccNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_LongPassSpdNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_LongPassAccNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_ShortPassSpdNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_ShortPassAccNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_DribleSpdNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_DribleAccNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_AgilityNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_TeamWork);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_ResponseNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_AccelerationNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_GKSkill);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_SpeedNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Mentality);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_StaminaNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_BalanceNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Agression);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_DefenceNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Technique);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_AttackNR);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Jump);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Heading);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Curving);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_FKAcc);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_ShotTechnique);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_ShotPwr);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_ShotAcc);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_LongPassSpd);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_LongPassAcc);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_ShortPassSpd);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_ShortPassAcc);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_DribleSpd);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_DribleAcc);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Agility);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Response);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Acceleration);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Speed);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Stamina);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Balance);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Defence);
            this.groupBox_Transfery_PlayerInfo.Controls.Add(this.label_Transfery_Attack);
            this.groupBox_Transfery_PlayerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Transfery_PlayerInfo.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Transfery_PlayerInfo.MinimumSize = new System.Drawing.Size(287, 438);
            this.groupBox_Transfery_PlayerInfo.Name = "groupBox_Transfery_PlayerInfo";
            this.groupBox_Transfery_PlayerInfo.Size = new System.Drawing.Size(287, 438);
            this.groupBox_Transfery_PlayerInfo.TabIndex = 18;
            // 
            // panel_Transfery_KitSetting
            // 
            this.panel_Transfery_KitSetting.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_Transfery_KitSetting.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.panel_Transfery_KitSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Transfery_KitSetting.Controls.Add(this.label_Transfery_KitSetting);
            this.panel_Transfery_KitSetting.Location = new System.Drawing.Point(189, 370);
            this.panel_Transfery_KitSetting.Name = "panel_Transfery_KitSetting";
            this.panel_Transfery_KitSetting.Size = new System.Drawing.Size(91, 16);
            this.panel_Transfery_KitSetting.TabIndex = 172;
            // 
            // label_Transfery_KitSetting
            // 
            this.label_Transfery_KitSetting.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_KitSetting.AutoSize = true;
            this.label_Transfery_KitSetting.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_KitSetting.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_KitSetting.Location = new System.Drawing.Point(39, 0);
            this.label_Transfery_KitSetting.Name = "label_Transfery_KitSetting";
            this.label_Transfery_KitSetting.Size = new System.Drawing.Size(10, 13);
            this.label_Transfery_KitSetting.TabIndex = 173;
            this.label_Transfery_KitSetting.Text = "-";
            // 
            // panel13
            // 
            this.panel13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel13.BackColor = System.Drawing.Color.RosyBrown;
            this.panel13.Controls.Add(this.label_Transfery_AverageNR);
            this.panel13.Controls.Add(this.label_Transfery_Average);
            this.panel13.Location = new System.Drawing.Point(7, 370);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(179, 16);
            this.panel13.TabIndex = 171;
            // 
            // label_Transfery_AverageNR
            // 
            this.label_Transfery_AverageNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_AverageNR.AutoSize = true;
            this.label_Transfery_AverageNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_AverageNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_AverageNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_AverageNR.Location = new System.Drawing.Point(116, 1);
            this.label_Transfery_AverageNR.Name = "label_Transfery_AverageNR";
            this.label_Transfery_AverageNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_AverageNR.TabIndex = 173;
            this.label_Transfery_AverageNR.Text = "-";
            // 
            // label_Transfery_Average
            // 
            this.label_Transfery_Average.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Average.AutoSize = true;
            this.label_Transfery_Average.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Average.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Average.Location = new System.Drawing.Point(56, 1);
            this.label_Transfery_Average.Name = "label_Transfery_Average";
            this.label_Transfery_Average.Size = new System.Drawing.Size(58, 13);
            this.label_Transfery_Average.TabIndex = 172;
            this.label_Transfery_Average.Text = "AVERAGE";
            // 
            // panel_Transfery_Info_Position
            // 
            this.panel_Transfery_Info_Position.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_Transfery_Info_Position.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.panel_Transfery_Info_Position.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_GK);
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_SWP);
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_CB);
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_SB);
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_WB);
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_DMF);
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_CMF);
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_CF);
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_AMF);
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_SMF);
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_WF);
            this.panel_Transfery_Info_Position.Controls.Add(this.label_Transfery_Position_SS);
            this.panel_Transfery_Info_Position.Location = new System.Drawing.Point(7, 389);
            this.panel_Transfery_Info_Position.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel_Transfery_Info_Position.Name = "panel11";
            this.panel_Transfery_Info_Position.Size = new System.Drawing.Size(179, 41);
            this.panel_Transfery_Info_Position.TabIndex = 170;
            // 
            // label_Transfery_Position_GK
            // 
            this.label_Transfery_Position_GK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_GK.AutoSize = true;
            this.label_Transfery_Position_GK.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_GK.Location = new System.Drawing.Point(14, 5);
            this.label_Transfery_Position_GK.Name = "label_Transfery_Position_GK";
            this.label_Transfery_Position_GK.Size = new System.Drawing.Size(22, 13);
            this.label_Transfery_Position_GK.TabIndex = 101;
            this.label_Transfery_Position_GK.Text = "GK";
            // 
            // label_Transfery_Position_SWP
            // 
            this.label_Transfery_Position_SWP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_SWP.AutoSize = true;
            this.label_Transfery_Position_SWP.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_SWP.Location = new System.Drawing.Point(36, 5);
            this.label_Transfery_Position_SWP.Name = "label_Transfery_Position_SWP";
            this.label_Transfery_Position_SWP.Size = new System.Drawing.Size(32, 13);
            this.label_Transfery_Position_SWP.TabIndex = 102;
            this.label_Transfery_Position_SWP.Text = "SWP";
            // 
            // label_Transfery_Position_CB
            // 
            this.label_Transfery_Position_CB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_CB.AutoSize = true;
            this.label_Transfery_Position_CB.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_CB.Location = new System.Drawing.Point(68, 5);
            this.label_Transfery_Position_CB.Name = "label_Transfery_Position_CB";
            this.label_Transfery_Position_CB.Size = new System.Drawing.Size(21, 13);
            this.label_Transfery_Position_CB.TabIndex = 103;
            this.label_Transfery_Position_CB.Text = "CB";
            // 
            // label_Transfery_Position_SB
            // 
            this.label_Transfery_Position_SB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_SB.AutoSize = true;
            this.label_Transfery_Position_SB.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_SB.Location = new System.Drawing.Point(90, 5);
            this.label_Transfery_Position_SB.Name = "label_Transfery_Position_SB";
            this.label_Transfery_Position_SB.Size = new System.Drawing.Size(21, 13);
            this.label_Transfery_Position_SB.TabIndex = 104;
            this.label_Transfery_Position_SB.Text = "SB";
            // 
            // label_Transfery_Position_WB
            // 
            this.label_Transfery_Position_WB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_WB.AutoSize = true;
            this.label_Transfery_Position_WB.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_WB.Location = new System.Drawing.Point(110, 5);
            this.label_Transfery_Position_WB.Name = "label_Transfery_Position_WB";
            this.label_Transfery_Position_WB.Size = new System.Drawing.Size(25, 13);
            this.label_Transfery_Position_WB.TabIndex = 105;
            this.label_Transfery_Position_WB.Text = "WB";
            // 
            // label_Transfery_Position_DMF
            // 
            this.label_Transfery_Position_DMF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_DMF.AutoSize = true;
            this.label_Transfery_Position_DMF.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_DMF.Location = new System.Drawing.Point(135, 5);
            this.label_Transfery_Position_DMF.Name = "label_Transfery_Position_DMF";
            this.label_Transfery_Position_DMF.Size = new System.Drawing.Size(30, 13);
            this.label_Transfery_Position_DMF.TabIndex = 106;
            this.label_Transfery_Position_DMF.Text = "DMF";
            // 
            // label_Transfery_Position_CMF
            // 
            this.label_Transfery_Position_CMF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_CMF.AutoSize = true;
            this.label_Transfery_Position_CMF.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_CMF.Location = new System.Drawing.Point(14, 21);
            this.label_Transfery_Position_CMF.Name = "label_Transfery_Position_CMF";
            this.label_Transfery_Position_CMF.Size = new System.Drawing.Size(29, 13);
            this.label_Transfery_Position_CMF.TabIndex = 107;
            this.label_Transfery_Position_CMF.Text = "CMF";
            // 
            // label_Transfery_Position_CF
            // 
            this.label_Transfery_Position_CF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_CF.AutoSize = true;
            this.label_Transfery_Position_CF.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_CF.Location = new System.Drawing.Point(146, 21);
            this.label_Transfery_Position_CF.Name = "label_Transfery_Position_CF";
            this.label_Transfery_Position_CF.Size = new System.Drawing.Size(20, 13);
            this.label_Transfery_Position_CF.TabIndex = 112;
            this.label_Transfery_Position_CF.Text = "CF";
            // 
            // label_Transfery_Position_AMF
            // 
            this.label_Transfery_Position_AMF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_AMF.AutoSize = true;
            this.label_Transfery_Position_AMF.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_AMF.Location = new System.Drawing.Point(72, 21);
            this.label_Transfery_Position_AMF.Name = "label_Transfery_Position_AMF";
            this.label_Transfery_Position_AMF.Size = new System.Drawing.Size(29, 13);
            this.label_Transfery_Position_AMF.TabIndex = 108;
            this.label_Transfery_Position_AMF.Text = "AMF";
            // 
            // label_Transfery_Position_SMF
            // 
            this.label_Transfery_Position_SMF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_SMF.AutoSize = true;
            this.label_Transfery_Position_SMF.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_SMF.Location = new System.Drawing.Point(43, 21);
            this.label_Transfery_Position_SMF.Name = "label_Transfery_Position_SMF";
            this.label_Transfery_Position_SMF.Size = new System.Drawing.Size(29, 13);
            this.label_Transfery_Position_SMF.TabIndex = 109;
            this.label_Transfery_Position_SMF.Text = "SMF";
            // 
            // label_Transfery_Position_WF
            // 
            this.label_Transfery_Position_WF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_WF.AutoSize = true;
            this.label_Transfery_Position_WF.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_WF.Location = new System.Drawing.Point(101, 21);
            this.label_Transfery_Position_WF.Name = "label_Transfery_Position_WF";
            this.label_Transfery_Position_WF.Size = new System.Drawing.Size(24, 13);
            this.label_Transfery_Position_WF.TabIndex = 110;
            this.label_Transfery_Position_WF.Text = "WF";
            // 
            // label_Transfery_Position_SS
            // 
            this.label_Transfery_Position_SS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Transfery_Position_SS.AutoSize = true;
            this.label_Transfery_Position_SS.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label_Transfery_Position_SS.Location = new System.Drawing.Point(125, 21);
            this.label_Transfery_Position_SS.Name = "label_Transfery_Position_SS";
            this.label_Transfery_Position_SS.Size = new System.Drawing.Size(21, 13);
            this.label_Transfery_Position_SS.TabIndex = 111;
            this.label_Transfery_Position_SS.Text = "SS";
            // 
            // panel10
            // 
            this.panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel10.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.label_Transfery_Price);
            this.panel10.Controls.Add(this.label_Transfery_PriceTXT);
            this.panel10.Controls.Add(this.label_Transfery_StranaNohaTXT);
            this.panel10.Controls.Add(this.label_Transfery_Vek);
            this.panel10.Controls.Add(this.label_Transfery_StranaNoha);
            this.panel10.Controls.Add(this.label_Transfery_Zraneni);
            this.panel10.Controls.Add(this.label_Transfery_VyskaVahaTXT);
            this.panel10.Controls.Add(this.label_Transfery_ZraneniTXT);
            this.panel10.Controls.Add(this.label_Transfery_VekTXT);
            this.panel10.Controls.Add(this.label_Transfery_VyskaVaha);
            this.panel10.Location = new System.Drawing.Point(151, 76);
            this.panel10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(128, 67);
            this.panel10.TabIndex = 169;
            // 
            // label_Transfery_Price
            // 
            this.label_Transfery_Price.AutoSize = true;
            this.label_Transfery_Price.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_Price.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Price.Location = new System.Drawing.Point(79, 5);
            this.label_Transfery_Price.Name = "label_Transfery_Price";
            this.label_Transfery_Price.Size = new System.Drawing.Size(29, 12);
            this.label_Transfery_Price.TabIndex = 169;
            this.label_Transfery_Price.Text = "Price:";
            // 
            // label_Transfery_PriceTXT
            // 
            this.label_Transfery_PriceTXT.AutoSize = true;
            this.label_Transfery_PriceTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_PriceTXT.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_PriceTXT.Location = new System.Drawing.Point(108, 5);
            this.label_Transfery_PriceTXT.Name = "label_Transfery_PriceTXT";
            this.label_Transfery_PriceTXT.Size = new System.Drawing.Size(8, 12);
            this.label_Transfery_PriceTXT.TabIndex = 170;
            this.label_Transfery_PriceTXT.Text = "-";
            // 
            // label_Transfery_StranaNohaTXT
            // 
            this.label_Transfery_StranaNohaTXT.AutoSize = true;
            this.label_Transfery_StranaNohaTXT.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_StranaNohaTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_StranaNohaTXT.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_StranaNohaTXT.Location = new System.Drawing.Point(36, 47);
            this.label_Transfery_StranaNohaTXT.Name = "label_Transfery_StranaNohaTXT";
            this.label_Transfery_StranaNohaTXT.Size = new System.Drawing.Size(8, 12);
            this.label_Transfery_StranaNohaTXT.TabIndex = 168;
            this.label_Transfery_StranaNohaTXT.Text = "-";
            // 
            // label_Transfery_Vek
            // 
            this.label_Transfery_Vek.AutoSize = true;
            this.label_Transfery_Vek.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_Vek.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Vek.Location = new System.Drawing.Point(11, 5);
            this.label_Transfery_Vek.Name = "label_Transfery_Vek";
            this.label_Transfery_Vek.Size = new System.Drawing.Size(25, 12);
            this.label_Transfery_Vek.TabIndex = 163;
            this.label_Transfery_Vek.Text = "Age:";
            // 
            // label_Transfery_StranaNoha
            // 
            this.label_Transfery_StranaNoha.AutoSize = true;
            this.label_Transfery_StranaNoha.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_StranaNoha.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_StranaNoha.Location = new System.Drawing.Point(13, 47);
            this.label_Transfery_StranaNoha.Name = "label_Transfery_StranaNoha";
            this.label_Transfery_StranaNoha.Size = new System.Drawing.Size(23, 12);
            this.label_Transfery_StranaNoha.TabIndex = 167;
            this.label_Transfery_StranaNoha.Text = "F/S:";
            // 
            // label_Transfery_Zraneni
            // 
            this.label_Transfery_Zraneni.AutoSize = true;
            this.label_Transfery_Zraneni.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_Zraneni.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Zraneni.Location = new System.Drawing.Point(5, 33);
            this.label_Transfery_Zraneni.Name = "label_Transfery_Zraneni";
            this.label_Transfery_Zraneni.Size = new System.Drawing.Size(31, 12);
            this.label_Transfery_Zraneni.TabIndex = 165;
            this.label_Transfery_Zraneni.Text = "Injury:";
            // 
            // label_Transfery_VyskaVahaTXT
            // 
            this.label_Transfery_VyskaVahaTXT.AutoSize = true;
            this.label_Transfery_VyskaVahaTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_VyskaVahaTXT.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_VyskaVahaTXT.Location = new System.Drawing.Point(36, 19);
            this.label_Transfery_VyskaVahaTXT.Name = "label_Transfery_VyskaVahaTXT";
            this.label_Transfery_VyskaVahaTXT.Size = new System.Drawing.Size(8, 12);
            this.label_Transfery_VyskaVahaTXT.TabIndex = 162;
            this.label_Transfery_VyskaVahaTXT.Text = "-";
            // 
            // label_Transfery_ZraneniTXT
            // 
            this.label_Transfery_ZraneniTXT.AutoSize = true;
            this.label_Transfery_ZraneniTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_ZraneniTXT.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ZraneniTXT.Location = new System.Drawing.Point(36, 33);
            this.label_Transfery_ZraneniTXT.Name = "label_Transfery_ZraneniTXT";
            this.label_Transfery_ZraneniTXT.Size = new System.Drawing.Size(8, 12);
            this.label_Transfery_ZraneniTXT.TabIndex = 166;
            this.label_Transfery_ZraneniTXT.Text = "-";
            // 
            // label_Transfery_VekTXT
            // 
            this.label_Transfery_VekTXT.AutoSize = true;
            this.label_Transfery_VekTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_VekTXT.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_VekTXT.Location = new System.Drawing.Point(36, 5);
            this.label_Transfery_VekTXT.Name = "label_Transfery_VekTXT";
            this.label_Transfery_VekTXT.Size = new System.Drawing.Size(8, 12);
            this.label_Transfery_VekTXT.TabIndex = 164;
            this.label_Transfery_VekTXT.Text = "-";
            // 
            // label_Transfery_VyskaVaha
            // 
            this.label_Transfery_VyskaVaha.AutoSize = true;
            this.label_Transfery_VyskaVaha.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_VyskaVaha.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_VyskaVaha.Location = new System.Drawing.Point(7, 19);
            this.label_Transfery_VyskaVaha.Name = "label_Transfery_VyskaVaha";
            this.label_Transfery_VyskaVaha.Size = new System.Drawing.Size(29, 12);
            this.label_Transfery_VyskaVaha.TabIndex = 161;
            this.label_Transfery_VyskaVaha.Text = "Body:";
            // 
            // txtSpecialCards
            // 
            this.txtSpecialCards.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSpecialCards.AutoSize = true;
            this.txtSpecialCards.BackColor = System.Drawing.Color.Transparent;
            this.txtSpecialCards.ForeColor = System.Drawing.Color.White;
            this.txtSpecialCards.Location = new System.Drawing.Point(150, 161);
            this.txtSpecialCards.Name = "txtSpecialCards";
            this.txtSpecialCards.Size = new System.Drawing.Size(86, 13);
            this.txtSpecialCards.TabIndex = 167;
            this.txtSpecialCards.Text = "No special cards";
            // 
            // panel9
            // 
            this.panel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel9.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.lbl_Transfery_Balanced);
            this.panel9.Controls.Add(this.lbl_Transfery_AttackMinded);
            this.panel9.Controls.Add(this.lbl_Transfery_DefenceMinded);
            this.panel9.Location = new System.Drawing.Point(189, 389);
            this.panel9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(91, 41);
            this.panel9.TabIndex = 168;
            // 
            // lbl_Transfery_Balanced
            // 
            this.lbl_Transfery_Balanced.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_Transfery_Balanced.AutoSize = true;
            this.lbl_Transfery_Balanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbl_Transfery_Balanced.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.lbl_Transfery_Balanced.Location = new System.Drawing.Point(23, 13);
            this.lbl_Transfery_Balanced.Name = "lbl_Transfery_Balanced";
            this.lbl_Transfery_Balanced.Size = new System.Drawing.Size(43, 12);
            this.lbl_Transfery_Balanced.TabIndex = 163;
            this.lbl_Transfery_Balanced.Text = "Balanced";
            // 
            // lbl_Transfery_AttackMinded
            // 
            this.lbl_Transfery_AttackMinded.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_Transfery_AttackMinded.AutoSize = true;
            this.lbl_Transfery_AttackMinded.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbl_Transfery_AttackMinded.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.lbl_Transfery_AttackMinded.Location = new System.Drawing.Point(11, 2);
            this.lbl_Transfery_AttackMinded.Name = "lbl_Transfery_AttackMinded";
            this.lbl_Transfery_AttackMinded.Size = new System.Drawing.Size(66, 12);
            this.lbl_Transfery_AttackMinded.TabIndex = 162;
            this.lbl_Transfery_AttackMinded.Text = "Attack Minded";
            // 
            // lbl_Transfery_DefenceMinded
            // 
            this.lbl_Transfery_DefenceMinded.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_Transfery_DefenceMinded.AutoSize = true;
            this.lbl_Transfery_DefenceMinded.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbl_Transfery_DefenceMinded.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.lbl_Transfery_DefenceMinded.Location = new System.Drawing.Point(8, 24);
            this.lbl_Transfery_DefenceMinded.Name = "lbl_Transfery_DefenceMinded";
            this.lbl_Transfery_DefenceMinded.Size = new System.Drawing.Size(73, 12);
            this.lbl_Transfery_DefenceMinded.TabIndex = 161;
            this.lbl_Transfery_DefenceMinded.Text = "Defence Minded";
            // 
            // panel_Transfery_Info_Face
            // 
            this.panel_Transfery_Info_Face.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_Transfery_Info_Face.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.panel_Transfery_Info_Face.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Transfery_Info_Face.Controls.Add(this.label_Transfery_SlotyFaceHairTXT);
            this.panel_Transfery_Info_Face.Controls.Add(this.label_Transfery_SlotyFaceHair);
            this.panel_Transfery_Info_Face.Controls.Add(this.label_Transfery_FaceTXT);
            this.panel_Transfery_Info_Face.Controls.Add(this.label_Transfery_Face);
            this.panel_Transfery_Info_Face.Controls.Add(this.label_Transfery_TypTXT);
            this.panel_Transfery_Info_Face.Controls.Add(this.label_Transfery_playerID);
            this.panel_Transfery_Info_Face.Controls.Add(this.label11);
            this.panel_Transfery_Info_Face.Controls.Add(this.label_Transfery_Typ);
            this.panel_Transfery_Info_Face.Location = new System.Drawing.Point(151, 6);
            this.panel_Transfery_Info_Face.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel_Transfery_Info_Face.Name = "panel_Transfery_Info_Face";
            this.panel_Transfery_Info_Face.Size = new System.Drawing.Size(128, 67);
            this.panel_Transfery_Info_Face.TabIndex = 161;
            // 
            // label_Transfery_SlotyFaceHairTXT
            // 
            this.label_Transfery_SlotyFaceHairTXT.AutoSize = true;
            this.label_Transfery_SlotyFaceHairTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_SlotyFaceHairTXT.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_SlotyFaceHairTXT.Location = new System.Drawing.Point(36, 33);
            this.label_Transfery_SlotyFaceHairTXT.Name = "label_Transfery_SlotyFaceHairTXT";
            this.label_Transfery_SlotyFaceHairTXT.Size = new System.Drawing.Size(8, 12);
            this.label_Transfery_SlotyFaceHairTXT.TabIndex = 160;
            this.label_Transfery_SlotyFaceHairTXT.Text = "-";
            // 
            // label_Transfery_SlotyFaceHair
            // 
            this.label_Transfery_SlotyFaceHair.AutoSize = true;
            this.label_Transfery_SlotyFaceHair.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_SlotyFaceHair.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_SlotyFaceHair.Location = new System.Drawing.Point(7, 33);
            this.label_Transfery_SlotyFaceHair.Name = "label_Transfery_SlotyFaceHair";
            this.label_Transfery_SlotyFaceHair.Size = new System.Drawing.Size(29, 12);
            this.label_Transfery_SlotyFaceHair.TabIndex = 159;
            this.label_Transfery_SlotyFaceHair.Text = "Slots:";
            // 
            // label_Transfery_FaceTXT
            // 
            this.label_Transfery_FaceTXT.AutoSize = true;
            this.label_Transfery_FaceTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_FaceTXT.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_FaceTXT.Location = new System.Drawing.Point(36, 19);
            this.label_Transfery_FaceTXT.Name = "label_Transfery_FaceTXT";
            this.label_Transfery_FaceTXT.Size = new System.Drawing.Size(8, 12);
            this.label_Transfery_FaceTXT.TabIndex = 158;
            this.label_Transfery_FaceTXT.Text = "-";
            // 
            // label_Transfery_Face
            // 
            this.label_Transfery_Face.AutoSize = true;
            this.label_Transfery_Face.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_Face.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Face.Location = new System.Drawing.Point(7, 19);
            this.label_Transfery_Face.Name = "label_Transfery_Face";
            this.label_Transfery_Face.Size = new System.Drawing.Size(29, 12);
            this.label_Transfery_Face.TabIndex = 157;
            this.label_Transfery_Face.Text = "Face:";
            // 
            // label_Transfery_TypTXT
            // 
            this.label_Transfery_TypTXT.AutoSize = true;
            this.label_Transfery_TypTXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_TypTXT.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_TypTXT.Location = new System.Drawing.Point(36, 47);
            this.label_Transfery_TypTXT.Name = "label_Transfery_TypTXT";
            this.label_Transfery_TypTXT.Size = new System.Drawing.Size(8, 12);
            this.label_Transfery_TypTXT.TabIndex = 149;
            this.label_Transfery_TypTXT.Text = "-";
            // 
            // label_Transfery_playerID
            // 
            this.label_Transfery_playerID.AutoSize = true;
            this.label_Transfery_playerID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_playerID.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_playerID.Location = new System.Drawing.Point(34, 4);
            this.label_Transfery_playerID.Name = "label_Transfery_playerID";
            this.label_Transfery_playerID.Size = new System.Drawing.Size(14, 13);
            this.label_Transfery_playerID.TabIndex = 138;
            this.label_Transfery_playerID.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(7, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 136;
            this.label11.Text = "ID:";
            // 
            // label_Transfery_Typ
            // 
            this.label_Transfery_Typ.AutoSize = true;
            this.label_Transfery_Typ.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_Transfery_Typ.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Typ.Location = new System.Drawing.Point(8, 47);
            this.label_Transfery_Typ.Name = "label_Transfery_Typ";
            this.label_Transfery_Typ.Size = new System.Drawing.Size(28, 12);
            this.label_Transfery_Typ.TabIndex = 136;
            this.label_Transfery_Typ.Text = "Type:";
            // 
            // label_Transfery_TeamWorkNR
            // 
            this.label_Transfery_TeamWorkNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_TeamWorkNR.AutoSize = true;
            this.label_Transfery_TeamWorkNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_TeamWorkNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_TeamWorkNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_TeamWorkNR.Location = new System.Drawing.Point(122, 354);
            this.label_Transfery_TeamWorkNR.Name = "label_Transfery_TeamWorkNR";
            this.label_Transfery_TeamWorkNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_TeamWorkNR.TabIndex = 103;
            this.label_Transfery_TeamWorkNR.Text = "-";
            // 
            // label_Transfery_GKSkillNR
            // 
            this.label_Transfery_GKSkillNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_GKSkillNR.AutoSize = true;
            this.label_Transfery_GKSkillNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_GKSkillNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_GKSkillNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_GKSkillNR.Location = new System.Drawing.Point(122, 340);
            this.label_Transfery_GKSkillNR.Name = "label_Transfery_GKSkillNR";
            this.label_Transfery_GKSkillNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_GKSkillNR.TabIndex = 102;
            this.label_Transfery_GKSkillNR.Text = "-";
            // 
            // label_Transfery_MentalityNR
            // 
            this.label_Transfery_MentalityNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_MentalityNR.AutoSize = true;
            this.label_Transfery_MentalityNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_MentalityNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_MentalityNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_MentalityNR.Location = new System.Drawing.Point(122, 326);
            this.label_Transfery_MentalityNR.Name = "label_Transfery_MentalityNR";
            this.label_Transfery_MentalityNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_MentalityNR.TabIndex = 101;
            this.label_Transfery_MentalityNR.Text = "-";
            // 
            // label_Transfery_AgressionNR
            // 
            this.label_Transfery_AgressionNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_AgressionNR.AutoSize = true;
            this.label_Transfery_AgressionNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_AgressionNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_AgressionNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_AgressionNR.Location = new System.Drawing.Point(122, 312);
            this.label_Transfery_AgressionNR.Name = "label_Transfery_AgressionNR";
            this.label_Transfery_AgressionNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_AgressionNR.TabIndex = 100;
            this.label_Transfery_AgressionNR.Text = "-";
            // 
            // label_Transfery_TechniqueNR
            // 
            this.label_Transfery_TechniqueNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_TechniqueNR.AutoSize = true;
            this.label_Transfery_TechniqueNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_TechniqueNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_TechniqueNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_TechniqueNR.Location = new System.Drawing.Point(122, 298);
            this.label_Transfery_TechniqueNR.Name = "label_Transfery_TechniqueNR";
            this.label_Transfery_TechniqueNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_TechniqueNR.TabIndex = 99;
            this.label_Transfery_TechniqueNR.Text = "-";
            // 
            // label_Transfery_JumpNR
            // 
            this.label_Transfery_JumpNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_JumpNR.AutoSize = true;
            this.label_Transfery_JumpNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_JumpNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_JumpNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_JumpNR.Location = new System.Drawing.Point(122, 284);
            this.label_Transfery_JumpNR.Name = "label_Transfery_JumpNR";
            this.label_Transfery_JumpNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_JumpNR.TabIndex = 98;
            this.label_Transfery_JumpNR.Text = "-";
            // 
            // label_Transfery_HeadingNR
            // 
            this.label_Transfery_HeadingNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_HeadingNR.AutoSize = true;
            this.label_Transfery_HeadingNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_HeadingNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_HeadingNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_HeadingNR.Location = new System.Drawing.Point(122, 270);
            this.label_Transfery_HeadingNR.Name = "label_Transfery_HeadingNR";
            this.label_Transfery_HeadingNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_HeadingNR.TabIndex = 97;
            this.label_Transfery_HeadingNR.Text = "-";
            // 
            // label_Transfery_CurvingNR
            // 
            this.label_Transfery_CurvingNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_CurvingNR.AutoSize = true;
            this.label_Transfery_CurvingNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_CurvingNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_CurvingNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_CurvingNR.Location = new System.Drawing.Point(122, 256);
            this.label_Transfery_CurvingNR.Name = "label_Transfery_CurvingNR";
            this.label_Transfery_CurvingNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_CurvingNR.TabIndex = 96;
            this.label_Transfery_CurvingNR.Text = "-";
            // 
            // checkBox_Transfery_showDATA
            // 
            this.checkBox_Transfery_showDATA.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkBox_Transfery_showDATA.AutoSize = true;
            this.checkBox_Transfery_showDATA.Checked = true;
            this.checkBox_Transfery_showDATA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Transfery_showDATA.ForeColor = System.Drawing.Color.White;
            this.checkBox_Transfery_showDATA.Location = new System.Drawing.Point(15, 16);
            this.checkBox_Transfery_showDATA.Name = "checkBox_Transfery_showDATA";
            this.checkBox_Transfery_showDATA.Size = new System.Drawing.Size(43, 17);
            this.checkBox_Transfery_showDATA.TabIndex = 136;
            this.checkBox_Transfery_showDATA.Text = "info";
            this.checkBox_Transfery_showDATA.UseVisualStyleBackColor = true;
            this.checkBox_Transfery_showDATA.Visible = false;
            // 
            // label_Transfery_FKAccNR
            // 
            this.label_Transfery_FKAccNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_FKAccNR.AutoSize = true;
            this.label_Transfery_FKAccNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_FKAccNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_FKAccNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_FKAccNR.Location = new System.Drawing.Point(122, 242);
            this.label_Transfery_FKAccNR.Name = "label_Transfery_FKAccNR";
            this.label_Transfery_FKAccNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_FKAccNR.TabIndex = 95;
            this.label_Transfery_FKAccNR.Text = "-";
            // 
            // label_Transfery_ShotTechniqueNR
            // 
            this.label_Transfery_ShotTechniqueNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_ShotTechniqueNR.AutoSize = true;
            this.label_Transfery_ShotTechniqueNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_ShotTechniqueNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_ShotTechniqueNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ShotTechniqueNR.Location = new System.Drawing.Point(122, 228);
            this.label_Transfery_ShotTechniqueNR.Name = "label_Transfery_ShotTechniqueNR";
            this.label_Transfery_ShotTechniqueNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_ShotTechniqueNR.TabIndex = 94;
            this.label_Transfery_ShotTechniqueNR.Text = "-";
            // 
            // label_Transfery_ShotPwrNR
            // 
            this.label_Transfery_ShotPwrNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_ShotPwrNR.AutoSize = true;
            this.label_Transfery_ShotPwrNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_ShotPwrNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_ShotPwrNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ShotPwrNR.Location = new System.Drawing.Point(122, 214);
            this.label_Transfery_ShotPwrNR.Name = "label_Transfery_ShotPwrNR";
            this.label_Transfery_ShotPwrNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_ShotPwrNR.TabIndex = 93;
            this.label_Transfery_ShotPwrNR.Text = "-";
            // 
            // label_Transfery_ShotAccNR
            // 
            this.label_Transfery_ShotAccNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_ShotAccNR.AutoSize = true;
            this.label_Transfery_ShotAccNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_ShotAccNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_ShotAccNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ShotAccNR.Location = new System.Drawing.Point(122, 200);
            this.label_Transfery_ShotAccNR.Name = "label_Transfery_ShotAccNR";
            this.label_Transfery_ShotAccNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_ShotAccNR.TabIndex = 92;
            this.label_Transfery_ShotAccNR.Text = "-";
            // 
            // label_Transfery_LongPassSpdNR
            // 
            this.label_Transfery_LongPassSpdNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_LongPassSpdNR.AutoSize = true;
            this.label_Transfery_LongPassSpdNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_LongPassSpdNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_LongPassSpdNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_LongPassSpdNR.Location = new System.Drawing.Point(122, 186);
            this.label_Transfery_LongPassSpdNR.Name = "label_Transfery_LongPassSpdNR";
            this.label_Transfery_LongPassSpdNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_LongPassSpdNR.TabIndex = 91;
            this.label_Transfery_LongPassSpdNR.Text = "-";
            // 
            // label_Transfery_LongPassAccNR
            // 
            this.label_Transfery_LongPassAccNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_LongPassAccNR.AutoSize = true;
            this.label_Transfery_LongPassAccNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_LongPassAccNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_LongPassAccNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_LongPassAccNR.Location = new System.Drawing.Point(122, 172);
            this.label_Transfery_LongPassAccNR.Name = "label_Transfery_LongPassAccNR";
            this.label_Transfery_LongPassAccNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_LongPassAccNR.TabIndex = 90;
            this.label_Transfery_LongPassAccNR.Text = "-";
            // 
            // label_Transfery_ShortPassSpdNR
            // 
            this.label_Transfery_ShortPassSpdNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_ShortPassSpdNR.AutoSize = true;
            this.label_Transfery_ShortPassSpdNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_ShortPassSpdNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_ShortPassSpdNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ShortPassSpdNR.Location = new System.Drawing.Point(122, 158);
            this.label_Transfery_ShortPassSpdNR.Name = "label_Transfery_ShortPassSpdNR";
            this.label_Transfery_ShortPassSpdNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_ShortPassSpdNR.TabIndex = 89;
            this.label_Transfery_ShortPassSpdNR.Text = "-";
            // 
            // label_Transfery_ShortPassAccNR
            // 
            this.label_Transfery_ShortPassAccNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_ShortPassAccNR.AutoSize = true;
            this.label_Transfery_ShortPassAccNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_ShortPassAccNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_ShortPassAccNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ShortPassAccNR.Location = new System.Drawing.Point(122, 144);
            this.label_Transfery_ShortPassAccNR.Name = "label_Transfery_ShortPassAccNR";
            this.label_Transfery_ShortPassAccNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_ShortPassAccNR.TabIndex = 88;
            this.label_Transfery_ShortPassAccNR.Text = "-";
            // 
            // label_Transfery_DribleSpdNR
            // 
            this.label_Transfery_DribleSpdNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_DribleSpdNR.AutoSize = true;
            this.label_Transfery_DribleSpdNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_DribleSpdNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_DribleSpdNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_DribleSpdNR.Location = new System.Drawing.Point(122, 130);
            this.label_Transfery_DribleSpdNR.Name = "label_Transfery_DribleSpdNR";
            this.label_Transfery_DribleSpdNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_DribleSpdNR.TabIndex = 87;
            this.label_Transfery_DribleSpdNR.Text = "-";
            // 
            // label_Transfery_DribleAccNR
            // 
            this.label_Transfery_DribleAccNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_DribleAccNR.AutoSize = true;
            this.label_Transfery_DribleAccNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_DribleAccNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_DribleAccNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_DribleAccNR.Location = new System.Drawing.Point(122, 116);
            this.label_Transfery_DribleAccNR.Name = "label_Transfery_DribleAccNR";
            this.label_Transfery_DribleAccNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_DribleAccNR.TabIndex = 86;
            this.label_Transfery_DribleAccNR.Text = "-";
            // 
            // label_Transfery_AgilityNR
            // 
            this.label_Transfery_AgilityNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_AgilityNR.AutoSize = true;
            this.label_Transfery_AgilityNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_AgilityNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_AgilityNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_AgilityNR.Location = new System.Drawing.Point(122, 102);
            this.label_Transfery_AgilityNR.Name = "label_Transfery_AgilityNR";
            this.label_Transfery_AgilityNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_AgilityNR.TabIndex = 85;
            this.label_Transfery_AgilityNR.Text = "-";
            // 
            // label_Transfery_TeamWork
            // 
            this.label_Transfery_TeamWork.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_TeamWork.AutoSize = true;
            this.label_Transfery_TeamWork.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_TeamWork.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_TeamWork.Location = new System.Drawing.Point(56, 354);
            this.label_Transfery_TeamWork.Name = "label_Transfery_TeamWork";
            this.label_Transfery_TeamWork.Size = new System.Drawing.Size(63, 13);
            this.label_Transfery_TeamWork.TabIndex = 77;
            this.label_Transfery_TeamWork.Text = "Team Work";
            // 
            // label_Transfery_ResponseNR
            // 
            this.label_Transfery_ResponseNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_ResponseNR.AutoSize = true;
            this.label_Transfery_ResponseNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_ResponseNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_ResponseNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ResponseNR.Location = new System.Drawing.Point(122, 88);
            this.label_Transfery_ResponseNR.Name = "label_Transfery_ResponseNR";
            this.label_Transfery_ResponseNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_ResponseNR.TabIndex = 84;
            this.label_Transfery_ResponseNR.Text = "-";
            // 
            // label_Transfery_AccelerationNR
            // 
            this.label_Transfery_AccelerationNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_AccelerationNR.AutoSize = true;
            this.label_Transfery_AccelerationNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_AccelerationNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_AccelerationNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_AccelerationNR.Location = new System.Drawing.Point(122, 74);
            this.label_Transfery_AccelerationNR.Name = "label_Transfery_AccelerationNR";
            this.label_Transfery_AccelerationNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_AccelerationNR.TabIndex = 83;
            this.label_Transfery_AccelerationNR.Text = "-";
            // 
            // label_Transfery_GKSkill
            // 
            this.label_Transfery_GKSkill.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_GKSkill.AutoSize = true;
            this.label_Transfery_GKSkill.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_GKSkill.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_GKSkill.Location = new System.Drawing.Point(30, 340);
            this.label_Transfery_GKSkill.Name = "label_Transfery_GKSkill";
            this.label_Transfery_GKSkill.Size = new System.Drawing.Size(89, 13);
            this.label_Transfery_GKSkill.TabIndex = 76;
            this.label_Transfery_GKSkill.Text = "Goalkeeper Skills";
            // 
            // label_Transfery_SpeedNR
            // 
            this.label_Transfery_SpeedNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_SpeedNR.AutoSize = true;
            this.label_Transfery_SpeedNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_SpeedNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_SpeedNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_SpeedNR.Location = new System.Drawing.Point(122, 60);
            this.label_Transfery_SpeedNR.Name = "label_Transfery_SpeedNR";
            this.label_Transfery_SpeedNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_SpeedNR.TabIndex = 82;
            this.label_Transfery_SpeedNR.Text = "-";
            // 
            // label_Transfery_Mentality
            // 
            this.label_Transfery_Mentality.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Mentality.AutoSize = true;
            this.label_Transfery_Mentality.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Mentality.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Mentality.Location = new System.Drawing.Point(18, 326);
            this.label_Transfery_Mentality.Name = "label_Transfery_Mentality";
            this.label_Transfery_Mentality.Size = new System.Drawing.Size(101, 13);
            this.label_Transfery_Mentality.TabIndex = 75;
            this.label_Transfery_Mentality.Text = "Mentality / Tenacity";
            // 
            // label_Transfery_StaminaNR
            // 
            this.label_Transfery_StaminaNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_StaminaNR.AutoSize = true;
            this.label_Transfery_StaminaNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_StaminaNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_StaminaNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_StaminaNR.Location = new System.Drawing.Point(122, 46);
            this.label_Transfery_StaminaNR.Name = "label_Transfery_StaminaNR";
            this.label_Transfery_StaminaNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_StaminaNR.TabIndex = 81;
            this.label_Transfery_StaminaNR.Text = "-";
            // 
            // label_Transfery_BalanceNR
            // 
            this.label_Transfery_BalanceNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_BalanceNR.AutoSize = true;
            this.label_Transfery_BalanceNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_BalanceNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_BalanceNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_BalanceNR.Location = new System.Drawing.Point(122, 32);
            this.label_Transfery_BalanceNR.Name = "label_Transfery_BalanceNR";
            this.label_Transfery_BalanceNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_BalanceNR.TabIndex = 80;
            this.label_Transfery_BalanceNR.Text = "-";
            // 
            // label_Transfery_Agression
            // 
            this.label_Transfery_Agression.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Agression.AutoSize = true;
            this.label_Transfery_Agression.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Agression.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Agression.Location = new System.Drawing.Point(60, 312);
            this.label_Transfery_Agression.Name = "label_Transfery_Agression";
            this.label_Transfery_Agression.Size = new System.Drawing.Size(59, 13);
            this.label_Transfery_Agression.TabIndex = 74;
            this.label_Transfery_Agression.Text = "Weak Foot Accuracy";
            // 
            // label_Transfery_DefenceNR
            // 
            this.label_Transfery_DefenceNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_DefenceNR.AutoSize = true;
            this.label_Transfery_DefenceNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_DefenceNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_DefenceNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_DefenceNR.Location = new System.Drawing.Point(122, 18);
            this.label_Transfery_DefenceNR.Name = "label_Transfery_DefenceNR";
            this.label_Transfery_DefenceNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_DefenceNR.TabIndex = 79;
            this.label_Transfery_DefenceNR.Text = "-";
            // 
            // label_Transfery_Technique
            // 
            this.label_Transfery_Technique.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Technique.AutoSize = true;
            this.label_Transfery_Technique.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Technique.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Technique.Location = new System.Drawing.Point(61, 298);
            this.label_Transfery_Technique.Name = "label_Transfery_Technique";
            this.label_Transfery_Technique.Size = new System.Drawing.Size(58, 13);
            this.label_Transfery_Technique.TabIndex = 73;
            this.label_Transfery_Technique.Text = "Technique";
            // 
            // label_Transfery_AttackNR
            // 
            this.label_Transfery_AttackNR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_AttackNR.AutoSize = true;
            this.label_Transfery_AttackNR.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_AttackNR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.label_Transfery_AttackNR.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_AttackNR.Location = new System.Drawing.Point(122, 4);
            this.label_Transfery_AttackNR.Name = "label_Transfery_AttackNR";
            this.label_Transfery_AttackNR.Size = new System.Drawing.Size(9, 12);
            this.label_Transfery_AttackNR.TabIndex = 78;
            this.label_Transfery_AttackNR.Text = "-";
            // 
            // label_Transfery_Jump
            // 
            this.label_Transfery_Jump.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Jump.AutoSize = true;
            this.label_Transfery_Jump.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Jump.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Jump.Location = new System.Drawing.Point(87, 284);
            this.label_Transfery_Jump.Name = "label_Transfery_Jump";
            this.label_Transfery_Jump.Size = new System.Drawing.Size(32, 13);
            this.label_Transfery_Jump.TabIndex = 72;
            this.label_Transfery_Jump.Text = "Jump";
            // 
            // label_Transfery_Heading
            // 
            this.label_Transfery_Heading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Heading.AutoSize = true;
            this.label_Transfery_Heading.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Heading.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Heading.Location = new System.Drawing.Point(77, 270);
            this.label_Transfery_Heading.Name = "label_Transfery_Heading";
            this.label_Transfery_Heading.Size = new System.Drawing.Size(42, 13);
            this.label_Transfery_Heading.TabIndex = 71;
            this.label_Transfery_Heading.Text = "Header";
            // 
            // label_Transfery_Curving
            // 
            this.label_Transfery_Curving.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Curving.AutoSize = true;
            this.label_Transfery_Curving.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Curving.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Curving.Location = new System.Drawing.Point(29, 256);
            this.label_Transfery_Curving.Name = "label_Transfery_Curving";
            this.label_Transfery_Curving.Size = new System.Drawing.Size(90, 13);
            this.label_Transfery_Curving.TabIndex = 70;
            this.label_Transfery_Curving.Text = "Curving / Swerve";
            // 
            // label_Transfery_FKAcc
            // 
            this.label_Transfery_FKAcc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_FKAcc.AutoSize = true;
            this.label_Transfery_FKAcc.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_FKAcc.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_FKAcc.Location = new System.Drawing.Point(19, 242);
            this.label_Transfery_FKAcc.Name = "label_Transfery_FKAcc";
            this.label_Transfery_FKAcc.Size = new System.Drawing.Size(100, 13);
            this.label_Transfery_FKAcc.TabIndex = 69;
            this.label_Transfery_FKAcc.Text = "Free Kick Accuracy";
            // 
            // label_Transfery_ShotTechnique
            // 
            this.label_Transfery_ShotTechnique.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_ShotTechnique.AutoSize = true;
            this.label_Transfery_ShotTechnique.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_ShotTechnique.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ShotTechnique.Location = new System.Drawing.Point(36, 228);
            this.label_Transfery_ShotTechnique.Name = "label_Transfery_ShotTechnique";
            this.label_Transfery_ShotTechnique.Size = new System.Drawing.Size(83, 13);
            this.label_Transfery_ShotTechnique.TabIndex = 68;
            this.label_Transfery_ShotTechnique.Text = "Weak Foot Frequency";
            // 
            // label_Transfery_ShotPwr
            // 
            this.label_Transfery_ShotPwr.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_ShotPwr.AutoSize = true;
            this.label_Transfery_ShotPwr.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_ShotPwr.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ShotPwr.Location = new System.Drawing.Point(57, 214);
            this.label_Transfery_ShotPwr.Name = "label_Transfery_ShotPwr";
            this.label_Transfery_ShotPwr.Size = new System.Drawing.Size(62, 13);
            this.label_Transfery_ShotPwr.TabIndex = 67;
            this.label_Transfery_ShotPwr.Text = "Shot Power";
            // 
            // label_Transfery_ShotAcc
            // 
            this.label_Transfery_ShotAcc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_ShotAcc.AutoSize = true;
            this.label_Transfery_ShotAcc.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_ShotAcc.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ShotAcc.Location = new System.Drawing.Point(42, 200);
            this.label_Transfery_ShotAcc.Name = "label_Transfery_ShotAcc";
            this.label_Transfery_ShotAcc.Size = new System.Drawing.Size(77, 13);
            this.label_Transfery_ShotAcc.TabIndex = 66;
            this.label_Transfery_ShotAcc.Text = "Shot Accuracy";
            // 
            // label_Transfery_LongPassSpd
            // 
            this.label_Transfery_LongPassSpd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_LongPassSpd.AutoSize = true;
            this.label_Transfery_LongPassSpd.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_LongPassSpd.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_LongPassSpd.Location = new System.Drawing.Point(28, 186);
            this.label_Transfery_LongPassSpd.Name = "label_Transfery_LongPassSpd";
            this.label_Transfery_LongPassSpd.Size = new System.Drawing.Size(91, 13);
            this.label_Transfery_LongPassSpd.TabIndex = 65;
            this.label_Transfery_LongPassSpd.Text = "Long Pass Speed";
            // 
            // label_Transfery_LongPassAcc
            // 
            this.label_Transfery_LongPassAcc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_LongPassAcc.AutoSize = true;
            this.label_Transfery_LongPassAcc.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_LongPassAcc.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_LongPassAcc.Location = new System.Drawing.Point(14, 172);
            this.label_Transfery_LongPassAcc.Name = "label_Transfery_LongPassAcc";
            this.label_Transfery_LongPassAcc.Size = new System.Drawing.Size(105, 13);
            this.label_Transfery_LongPassAcc.TabIndex = 64;
            this.label_Transfery_LongPassAcc.Text = "Long Pass Accuracy";
            // 
            // label_Transfery_ShortPassSpd
            // 
            this.label_Transfery_ShortPassSpd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_ShortPassSpd.AutoSize = true;
            this.label_Transfery_ShortPassSpd.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_ShortPassSpd.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ShortPassSpd.Location = new System.Drawing.Point(27, 158);
            this.label_Transfery_ShortPassSpd.Name = "label_Transfery_ShortPassSpd";
            this.label_Transfery_ShortPassSpd.Size = new System.Drawing.Size(92, 13);
            this.label_Transfery_ShortPassSpd.TabIndex = 63;
            this.label_Transfery_ShortPassSpd.Text = "Short Pass Speed";
            // 
            // label_Transfery_ShortPassAcc
            // 
            this.label_Transfery_ShortPassAcc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_ShortPassAcc.AutoSize = true;
            this.label_Transfery_ShortPassAcc.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_ShortPassAcc.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_ShortPassAcc.Location = new System.Drawing.Point(13, 144);
            this.label_Transfery_ShortPassAcc.Name = "label_Transfery_ShortPassAcc";
            this.label_Transfery_ShortPassAcc.Size = new System.Drawing.Size(106, 13);
            this.label_Transfery_ShortPassAcc.TabIndex = 62;
            this.label_Transfery_ShortPassAcc.Text = "Short Pass Accuracy";
            // 
            // label_Transfery_DribleSpd
            // 
            this.label_Transfery_DribleSpd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_DribleSpd.AutoSize = true;
            this.label_Transfery_DribleSpd.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_DribleSpd.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_DribleSpd.Location = new System.Drawing.Point(46, 130);
            this.label_Transfery_DribleSpd.Name = "label_Transfery_DribleSpd";
            this.label_Transfery_DribleSpd.Size = new System.Drawing.Size(74, 13);
            this.label_Transfery_DribleSpd.TabIndex = 61;
            this.label_Transfery_DribleSpd.Text = "Dribble Speed";
            // 
            // label_Transfery_DribleAcc
            // 
            this.label_Transfery_DribleAcc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_DribleAcc.AutoSize = true;
            this.label_Transfery_DribleAcc.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_DribleAcc.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_DribleAcc.Location = new System.Drawing.Point(32, 116);
            this.label_Transfery_DribleAcc.Name = "label_Transfery_DribleAcc";
            this.label_Transfery_DribleAcc.Size = new System.Drawing.Size(88, 13);
            this.label_Transfery_DribleAcc.TabIndex = 60;
            this.label_Transfery_DribleAcc.Text = "Dribble Accuracy";
            // 
            // label_Transfery_Agility
            // 
            this.label_Transfery_Agility.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Agility.AutoSize = true;
            this.label_Transfery_Agility.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Agility.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Agility.Location = new System.Drawing.Point(86, 102);
            this.label_Transfery_Agility.Name = "label_Transfery_Agility";
            this.label_Transfery_Agility.Size = new System.Drawing.Size(34, 13);
            this.label_Transfery_Agility.TabIndex = 59;
            this.label_Transfery_Agility.Text = "Condition";
            // 
            // label_Transfery_Response
            // 
            this.label_Transfery_Response.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Response.AutoSize = true;
            this.label_Transfery_Response.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Response.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Response.Location = new System.Drawing.Point(64, 88);
            this.label_Transfery_Response.Name = "label_Transfery_Response";
            this.label_Transfery_Response.Size = new System.Drawing.Size(55, 13);
            this.label_Transfery_Response.TabIndex = 58;
            this.label_Transfery_Response.Text = "Response";
            // 
            // label_Transfery_Acceleration
            // 
            this.label_Transfery_Acceleration.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Acceleration.AutoSize = true;
            this.label_Transfery_Acceleration.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Acceleration.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Acceleration.Location = new System.Drawing.Point(53, 74);
            this.label_Transfery_Acceleration.Name = "label_Transfery_Acceleration";
            this.label_Transfery_Acceleration.Size = new System.Drawing.Size(66, 13);
            this.label_Transfery_Acceleration.TabIndex = 57;
            this.label_Transfery_Acceleration.Text = "Acceleration";
            // 
            // label_Transfery_Speed
            // 
            this.label_Transfery_Speed.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Speed.AutoSize = true;
            this.label_Transfery_Speed.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Speed.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Speed.Location = new System.Drawing.Point(81, 60);
            this.label_Transfery_Speed.Name = "label_Transfery_Speed";
            this.label_Transfery_Speed.Size = new System.Drawing.Size(38, 13);
            this.label_Transfery_Speed.TabIndex = 56;
            this.label_Transfery_Speed.Text = "Speed";
            // 
            // label_Transfery_Stamina
            // 
            this.label_Transfery_Stamina.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Stamina.AutoSize = true;
            this.label_Transfery_Stamina.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Stamina.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Stamina.Location = new System.Drawing.Point(74, 46);
            this.label_Transfery_Stamina.Name = "label_Transfery_Stamina";
            this.label_Transfery_Stamina.Size = new System.Drawing.Size(45, 13);
            this.label_Transfery_Stamina.TabIndex = 55;
            this.label_Transfery_Stamina.Text = "Stamina";
            // 
            // label_Transfery_Balance
            // 
            this.label_Transfery_Balance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Balance.AutoSize = true;
            this.label_Transfery_Balance.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Balance.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Balance.Location = new System.Drawing.Point(73, 32);
            this.label_Transfery_Balance.Name = "label_Transfery_Balance";
            this.label_Transfery_Balance.Size = new System.Drawing.Size(46, 13);
            this.label_Transfery_Balance.TabIndex = 54;
            this.label_Transfery_Balance.Text = "Balance";
            // 
            // label_Transfery_Defence
            // 
            this.label_Transfery_Defence.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Defence.AutoSize = true;
            this.label_Transfery_Defence.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Defence.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Defence.Location = new System.Drawing.Point(71, 18);
            this.label_Transfery_Defence.Name = "label_Transfery_Defence";
            this.label_Transfery_Defence.Size = new System.Drawing.Size(48, 13);
            this.label_Transfery_Defence.TabIndex = 53;
            this.label_Transfery_Defence.Text = "Defence";
            // 
            // label_Transfery_Attack
            // 
            this.label_Transfery_Attack.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Transfery_Attack.AutoSize = true;
            this.label_Transfery_Attack.BackColor = System.Drawing.Color.Transparent;
            this.label_Transfery_Attack.ForeColor = System.Drawing.Color.White;
            this.label_Transfery_Attack.Location = new System.Drawing.Point(81, 4);
            this.label_Transfery_Attack.Name = "label_Transfery_Attack";
            this.label_Transfery_Attack.Size = new System.Drawing.Size(38, 13);
            this.label_Transfery_Attack.TabIndex = 52;
            this.label_Transfery_Attack.Text = "Attack";
            // 
            // PESPlayerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Transfery_PlayerInfo);
            this.MinimumSize = new System.Drawing.Size(287, 438);
            this.Name = "PESPlayerInfo";
            this.Size = new System.Drawing.Size(287, 438);
            this.groupBox_Transfery_PlayerInfo.ResumeLayout(false);
            this.groupBox_Transfery_PlayerInfo.PerformLayout();
            this.panel_Transfery_KitSetting.ResumeLayout(false);
            this.panel_Transfery_KitSetting.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel_Transfery_Info_Position.ResumeLayout(false);
            this.panel_Transfery_Info_Position.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel_Transfery_Info_Face.ResumeLayout(false);
            this.panel_Transfery_Info_Face.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel groupBox_Transfery_PlayerInfo;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label_Transfery_AverageNR;
        private System.Windows.Forms.Label label_Transfery_Average;
        private System.Windows.Forms.Panel panel_Transfery_Info_Position;
        private System.Windows.Forms.Label label_Transfery_Position_GK;
        private System.Windows.Forms.Label label_Transfery_Position_SWP;
        private System.Windows.Forms.Label label_Transfery_Position_CB;
        private System.Windows.Forms.Label label_Transfery_Position_SB;
        private System.Windows.Forms.Label label_Transfery_Position_WB;
        private System.Windows.Forms.Label label_Transfery_Position_DMF;
        private System.Windows.Forms.Label label_Transfery_Position_CMF;
        private System.Windows.Forms.Label label_Transfery_Position_CF;
        private System.Windows.Forms.Label label_Transfery_Position_AMF;
        private System.Windows.Forms.Label label_Transfery_Position_SMF;
        private System.Windows.Forms.Label label_Transfery_Position_WF;
        private System.Windows.Forms.Label label_Transfery_Position_SS;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label_Transfery_Price;
        private System.Windows.Forms.Label label_Transfery_PriceTXT;
        private System.Windows.Forms.Label label_Transfery_StranaNohaTXT;
        private System.Windows.Forms.Label label_Transfery_Vek;
        private System.Windows.Forms.Label label_Transfery_StranaNoha;
        private System.Windows.Forms.Label label_Transfery_Zraneni;
        private System.Windows.Forms.Label label_Transfery_VyskaVahaTXT;
        private System.Windows.Forms.Label label_Transfery_ZraneniTXT;
        private System.Windows.Forms.Label label_Transfery_VekTXT;
        private System.Windows.Forms.Label label_Transfery_VyskaVaha;
        public System.Windows.Forms.Label txtSpecialCards;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lbl_Transfery_Balanced;
        private System.Windows.Forms.Label lbl_Transfery_AttackMinded;
        private System.Windows.Forms.Label lbl_Transfery_DefenceMinded;
        private System.Windows.Forms.Panel panel_Transfery_Info_Face;
        private System.Windows.Forms.Label label_Transfery_SlotyFaceHairTXT;
        private System.Windows.Forms.Label label_Transfery_SlotyFaceHair;
        private System.Windows.Forms.Label label_Transfery_FaceTXT;
        private System.Windows.Forms.Label label_Transfery_Face;
        private System.Windows.Forms.Label label_Transfery_TypTXT;
        private System.Windows.Forms.Label label_Transfery_playerID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label_Transfery_Typ;
        private System.Windows.Forms.Label label_Transfery_TeamWorkNR;
        private System.Windows.Forms.Label label_Transfery_GKSkillNR;
        private System.Windows.Forms.Label label_Transfery_MentalityNR;
        private System.Windows.Forms.Label label_Transfery_AgressionNR;
        private System.Windows.Forms.Label label_Transfery_TechniqueNR;
        private System.Windows.Forms.Label label_Transfery_JumpNR;
        private System.Windows.Forms.Label label_Transfery_HeadingNR;
        private System.Windows.Forms.Label label_Transfery_CurvingNR;
        private System.Windows.Forms.CheckBox checkBox_Transfery_showDATA;
        private System.Windows.Forms.Label label_Transfery_FKAccNR;
        private System.Windows.Forms.Label label_Transfery_ShotTechniqueNR;
        private System.Windows.Forms.Label label_Transfery_ShotPwrNR;
        private System.Windows.Forms.Label label_Transfery_ShotAccNR;
        private System.Windows.Forms.Label label_Transfery_LongPassSpdNR;
        private System.Windows.Forms.Label label_Transfery_LongPassAccNR;
        private System.Windows.Forms.Label label_Transfery_ShortPassSpdNR;
        private System.Windows.Forms.Label label_Transfery_ShortPassAccNR;
        private System.Windows.Forms.Label label_Transfery_DribleSpdNR;
        private System.Windows.Forms.Label label_Transfery_DribleAccNR;
        private System.Windows.Forms.Label label_Transfery_AgilityNR;
        private System.Windows.Forms.Label label_Transfery_TeamWork;
        private System.Windows.Forms.Label label_Transfery_ResponseNR;
        private System.Windows.Forms.Label label_Transfery_AccelerationNR;
        private System.Windows.Forms.Label label_Transfery_GKSkill;
        private System.Windows.Forms.Label label_Transfery_SpeedNR;
        private System.Windows.Forms.Label label_Transfery_Mentality;
        private System.Windows.Forms.Label label_Transfery_StaminaNR;
        private System.Windows.Forms.Label label_Transfery_BalanceNR;
        private System.Windows.Forms.Label label_Transfery_Agression;
        private System.Windows.Forms.Label label_Transfery_DefenceNR;
        private System.Windows.Forms.Label label_Transfery_Technique;
        private System.Windows.Forms.Label label_Transfery_AttackNR;
        private System.Windows.Forms.Label label_Transfery_Jump;
        private System.Windows.Forms.Label label_Transfery_Heading;
        private System.Windows.Forms.Label label_Transfery_Curving;
        private System.Windows.Forms.Label label_Transfery_FKAcc;
        private System.Windows.Forms.Label label_Transfery_ShotTechnique;
        private System.Windows.Forms.Label label_Transfery_ShotPwr;
        private System.Windows.Forms.Label label_Transfery_ShotAcc;
        private System.Windows.Forms.Label label_Transfery_LongPassSpd;
        private System.Windows.Forms.Label label_Transfery_LongPassAcc;
        private System.Windows.Forms.Label label_Transfery_ShortPassSpd;
        private System.Windows.Forms.Label label_Transfery_ShortPassAcc;
        private System.Windows.Forms.Label label_Transfery_DribleSpd;
        private System.Windows.Forms.Label label_Transfery_DribleAcc;
        private System.Windows.Forms.Label label_Transfery_Agility;
        private System.Windows.Forms.Label label_Transfery_Response;
        private System.Windows.Forms.Label label_Transfery_Acceleration;
        private System.Windows.Forms.Label label_Transfery_Speed;
        private System.Windows.Forms.Label label_Transfery_Stamina;
        private System.Windows.Forms.Label label_Transfery_Balance;
        private System.Windows.Forms.Label label_Transfery_Defence;
        private System.Windows.Forms.Label label_Transfery_Attack;
        private System.Windows.Forms.Panel panel_Transfery_KitSetting;
        private System.Windows.Forms.Label label_Transfery_KitSetting;
    }
}
