namespace Erp.UI.App.NonFinBalDirectEntry
{
    public class DetailPanel : global::Ice.Lib.Framework.EpiBasePanel
    {
        private global::Ice.Lib.Framework.EpiGroupBox grpBox;
        public global::Ice.Lib.Framework.EpiNumericEditor numNewStatAmount;
        private global::Ice.Lib.Framework.EpiTextBox txtStatUOMCode;
        private global::Ice.Lib.Framework.EpiLabel lblNewBalance;
        public global::Ice.Lib.Framework.EpiNumericEditor numCurrStatAmount;
        private global::Ice.Lib.Framework.EpiTextBox txtStatUOM;
        private global::Ice.Lib.Framework.EpiLabel lblCurrentBalance;
        private global::Ice.Lib.Framework.EpiGLAccountEditor glaeGLAccount;
        private global::Ice.Lib.Framework.EpiButton btnAcct;
        private global::Ice.Lib.Framework.EpiTextBox txtAcctDesc;
        private global::Ice.Lib.Framework.EpiCheckBox chkReverse;
        private global::Ice.Lib.Framework.EpiLabel lblReverse;
        
        private global::System.ComponentModel.IContainer components;

        public DetailPanel()
        {
            InitializeComponent();
            
        }
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::Infragistics.Win.Appearance appearance1 = new global::Infragistics.Win.Appearance();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Erp.UI.App.NonFinBalDirectEntry.DetailPanel));
            global::Infragistics.Win.Appearance appearance2 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance3 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance4 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance5 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance6 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance7 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance8 = new global::Infragistics.Win.Appearance();
            this.grpBox = new global::Ice.Lib.Framework.EpiGroupBox();
            this.chkReverse = new global::Ice.Lib.Framework.EpiCheckBox();
            this.lblReverse = new global::Ice.Lib.Framework.EpiLabel();
            this.numNewStatAmount = new global::Ice.Lib.Framework.EpiNumericEditor();
            this.txtStatUOMCode = new global::Ice.Lib.Framework.EpiTextBox();
            this.lblNewBalance = new global::Ice.Lib.Framework.EpiLabel();
            this.numCurrStatAmount = new global::Ice.Lib.Framework.EpiNumericEditor();
            this.txtStatUOM = new global::Ice.Lib.Framework.EpiTextBox();
            this.lblCurrentBalance = new global::Ice.Lib.Framework.EpiLabel();
            this.glaeGLAccount = new global::Ice.Lib.Framework.EpiGLAccountEditor();
            this.btnAcct = new global::Ice.Lib.Framework.EpiButton();
            this.txtAcctDesc = new global::Ice.Lib.Framework.EpiTextBox();
            ((global::System.ComponentModel.ISupportInitialize)(this.grpBox)).BeginInit();
            this.grpBox.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkReverse)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numNewStatAmount)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtStatUOMCode)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numCurrStatAmount)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtStatUOM)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAcctDesc)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBox
            // 
            this.grpBox.Controls.Add(this.chkReverse);
            this.grpBox.Controls.Add(this.lblReverse);
            this.grpBox.Controls.Add(this.numNewStatAmount);
            this.grpBox.Controls.Add(this.txtStatUOMCode);
            this.grpBox.Controls.Add(this.lblNewBalance);
            this.grpBox.Controls.Add(this.numCurrStatAmount);
            this.grpBox.Controls.Add(this.txtStatUOM);
            this.grpBox.Controls.Add(this.lblCurrentBalance);
            this.grpBox.Controls.Add(this.glaeGLAccount);
            this.grpBox.Controls.Add(this.btnAcct);
            this.grpBox.Controls.Add(this.txtAcctDesc);
            this.grpBox.EpiGuid = "c0ba6abe-9311-42a9-bc9f-7c77c384c165";
            this.grpBox.Location = new System.Drawing.Point(6, 6);
            this.grpBox.Name = "grpBox";
            this.grpBox.Size = new System.Drawing.Size(565, 163);
            this.grpBox.TabIndex = 30;
            // 
            // chkReverse
            // 
            this.chkReverse.BackColorInternal = global::System.Drawing.Color.Transparent;
            this.chkReverse.DBColumn = "Reverse";
            this.chkReverse.EpiBinding = "GLJournalDetail.Reverse";
            this.chkReverse.EpiGuid = "06a79e87-d6f4-4708-9208-4b14be491d9b";
            this.chkReverse.EpiLabel = "lblReverse";
            this.chkReverse.Location = new System.Drawing.Point(213, 130);
            this.chkReverse.Name = "chkReverse";
            this.chkReverse.Size = new System.Drawing.Size(16, 17);
            this.chkReverse.TabIndex = 35;
            // 
            // lblReverse
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblReverse.Appearance = appearance1;
            this.lblReverse.EpiGuid = "7581e034-0a56-4ae7-a232-b23e9dfba8b9";
            this.lblReverse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReverse.Location = new System.Drawing.Point(6, 127);
            this.lblReverse.Name = "lblReverse";
            this.lblReverse.Size = new System.Drawing.Size(204, 20);
            this.lblReverse.TabIndex = 34;
            resources.ApplyResources(this.lblReverse, "lblReverse");
            // 
            // numNewStatAmount
            // 
            this.numNewStatAmount.AlwaysInEditMode = true;
            appearance2.ForeColorDisabled = global::System.Drawing.SystemColors.WindowText;
            this.numNewStatAmount.Appearance = appearance2;
            this.numNewStatAmount.DBColumn = "NewStatBalance";
            this.numNewStatAmount.EpiBinding = "GLJournalDetail.NewStatBalance";
            this.numNewStatAmount.EpiGuid = "fb54b282-1758-43d5-a04b-f9956ef78d2a";
            this.numNewStatAmount.EpiLabel = "lblNewBalance";
            this.numNewStatAmount.Location = new System.Drawing.Point(213, 103);
            this.numNewStatAmount.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numNewStatAmount.Name = "numNewStatAmount";
            this.numNewStatAmount.Nullable = true;
            this.numNewStatAmount.PromptChar = ' ';
            this.numNewStatAmount.Size = new System.Drawing.Size(132, 21);
            this.numNewStatAmount.TabIndex = 33;
            // 
            // txtStatUOMCode
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.txtStatUOMCode.Appearance = appearance3;
            this.txtStatUOMCode.AutoSize = false;
            this.txtStatUOMCode.DBColumn = "StatUOMCode";
            this.txtStatUOMCode.EpiBinding = "GLJournalDetail.StatUOMCode";
            this.txtStatUOMCode.EpiGuid = "8a13097f-4094-4a4a-9650-7bf27204c475";
            this.txtStatUOMCode.Location = new System.Drawing.Point(351, 103);
            this.txtStatUOMCode.Name = "txtStatUOMCode";
            this.txtStatUOMCode.Size = new System.Drawing.Size(38, 21);
            this.txtStatUOMCode.TabIndex = 32;
            // 
            // lblNewBalance
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblNewBalance.Appearance = appearance4;
            this.lblNewBalance.EpiGuid = "fed2ae73-4df0-4d53-9dc2-34c47ba1045b";
            this.lblNewBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNewBalance.Location = new System.Drawing.Point(49, 104);
            this.lblNewBalance.Name = "lblNewBalance";
            this.lblNewBalance.Size = new System.Drawing.Size(162, 20);
            this.lblNewBalance.TabIndex = 31;
            resources.ApplyResources(this.lblNewBalance, "lblNewBalance");
            // 
            // numCurrStatAmount
            // 
            this.numCurrStatAmount.AlwaysInEditMode = true;
            appearance5.ForeColorDisabled = global::System.Drawing.SystemColors.WindowText;
            this.numCurrStatAmount.Appearance = appearance5;
            this.numCurrStatAmount.DBColumn = "CurrStatBalance";
            this.numCurrStatAmount.EpiBinding = "GLJournalDetail.CurrStatBalance";
            this.numCurrStatAmount.EpiGuid = "4b83b2fc-1e3d-4a67-8080-ad0a1b2aa842";
            this.numCurrStatAmount.EpiLabel = "lblCurrentBalance";
            this.numCurrStatAmount.Location = new System.Drawing.Point(213, 76);
            this.numCurrStatAmount.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numCurrStatAmount.Name = "numCurrStatAmount";
            this.numCurrStatAmount.Nullable = true;
            this.numCurrStatAmount.PromptChar = ' ';
            this.numCurrStatAmount.Size = new System.Drawing.Size(132, 21);
            this.numCurrStatAmount.TabIndex = 30;
            // 
            // txtStatUOM
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.txtStatUOM.Appearance = appearance6;
            this.txtStatUOM.AutoSize = false;
            this.txtStatUOM.DBColumn = "StatUOMCode";
            this.txtStatUOM.EpiBinding = "GLJournalDetail.StatUOMCode";
            this.txtStatUOM.EpiGuid = "4161017f-bd23-409a-b36f-1ebc2d062fa8";
            this.txtStatUOM.Location = new System.Drawing.Point(351, 76);
            this.txtStatUOM.Name = "txtStatUOM";
            this.txtStatUOM.Size = new System.Drawing.Size(38, 21);
            this.txtStatUOM.TabIndex = 29;
            // 
            // lblCurrentBalance
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblCurrentBalance.Appearance = appearance7;
            this.lblCurrentBalance.EpiGuid = "8020d260-7f7f-4729-9cf3-5795fb773b0a";
            this.lblCurrentBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCurrentBalance.Location = new System.Drawing.Point(49, 77);
            this.lblCurrentBalance.Name = "lblCurrentBalance";
            this.lblCurrentBalance.Size = new System.Drawing.Size(162, 20);
            this.lblCurrentBalance.TabIndex = 28;
            resources.ApplyResources(this.lblCurrentBalance, "lblCurrentBalance");
            // 
            // glaeGLAccount
            // 
            this.glaeGLAccount.DBColumn = "GLAccount";
            this.glaeGLAccount.EpiBinding = "GLJournalDetail.GLAccount";
            this.glaeGLAccount.EpiBindingDescription = "GLJournalDetail.GLAccountDesc";
            this.glaeGLAccount.EpiBindingSegments = "GLJournalDetail.SegValue";
            this.glaeGLAccount.EpiCOACodeColumn = "GLJournalDetail.COACode";
            this.glaeGLAccount.EpiGuid = "cf99d546-5f3c-4e98-b477-bd2f0fb90b8c";
            this.glaeGLAccount.EpiLabel = "btnAcct";
            this.glaeGLAccount.Location = new System.Drawing.Point(213, 15);
            this.glaeGLAccount.Name = "glaeGLAccount";
            this.glaeGLAccount.PromptChar = ' ';
            this.glaeGLAccount.Size = new System.Drawing.Size(338, 20);
            this.glaeGLAccount.TabIndex = 24;
            // 
            // btnAcct
            // 
            this.btnAcct.DBColumn = "AcctSearch";
            this.btnAcct.EpiBinding = "GLJournalDetail.AcctSearch";
            this.btnAcct.EpiGuid = "41091daf-8d9d-48bb-b085-6e26f458582c";
            this.btnAcct.Location = new System.Drawing.Point(97, 13);
            this.btnAcct.Name = "btnAcct";
            this.btnAcct.Size = new System.Drawing.Size(113, 22);
            this.btnAcct.TabIndex = 23;
            resources.ApplyResources(this.btnAcct, "btnAcct");
            this.btnAcct.UseOsThemes = global::Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtAcctDesc
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.txtAcctDesc.Appearance = appearance8;
            this.txtAcctDesc.AutoSize = false;
            this.txtAcctDesc.DBColumn = "GLAccountDesc";
            this.txtAcctDesc.EpiBinding = "GLJournalDetail.GLAccountDesc";
            this.txtAcctDesc.EpiGuid = "447bee6f-e3c9-4309-9a7e-d56e112bd2c3";
            this.txtAcctDesc.Location = new System.Drawing.Point(213, 41);
            this.txtAcctDesc.Name = "txtAcctDesc";
            this.txtAcctDesc.Size = new System.Drawing.Size(338, 20);
            this.txtAcctDesc.TabIndex = 25;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpBox);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(578, 172);
            this.Controls.SetChildIndex(this.grpBox, 0);
            ((global::System.ComponentModel.ISupportInitialize)(this.grpBox)).EndInit();
            this.grpBox.ResumeLayout(false);
            this.grpBox.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkReverse)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numNewStatAmount)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtStatUOMCode)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.numCurrStatAmount)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtStatUOM)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAcctDesc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
