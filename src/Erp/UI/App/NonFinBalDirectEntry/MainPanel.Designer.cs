using Ice.Lib.Framework;
using System.Windows.Forms;

namespace Erp.UI.App.NonFinBalDirectEntry
{
    public partial class MainPanel: EpiDockManagerPanel
    {
        #region Auto-generated form code

        /// <summary>
        ///    Required method for Designer support.  Do not modify the contents of this
        ///    method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new Erp.UI.App.NonFinBalDirectEntry.GroupPanel();
            this.accountDataPanel1 = new Erp.UI.App.NonFinBalDirectEntry.AccountDataPanel();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.SuspendLayout();
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            this.baseDockManager.UseDefaultContextMenus = true;
            // 
            // groupPanel1
            // 
            this.groupPanel1.AutoScroll = true;
            this.groupPanel1.EpiGuid = "2ac11a23-d661-400b-a8dd-339f08252e99";
            this.groupPanel1.Location = new System.Drawing.Point(3, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(710, 152);
            this.groupPanel1.TabIndex = 17;
            // 
            // accountDataPanel1
            // 
            this.accountDataPanel1.AutoScroll = true;
            this.accountDataPanel1.EpiGuid = "738e7c47-bd29-4b01-83c3-c8f830fbef2d";
            this.accountDataPanel1.EpiSelectedSheet = null;
            this.accountDataPanel1.Location = new System.Drawing.Point(3, 156);
            this.accountDataPanel1.Name = "accountDataPanel1";
            this.accountDataPanel1.Size = new System.Drawing.Size(705, 322);
            this.accountDataPanel1.TabIndex = 16;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.accountDataPanel1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(718, 480);
            this.Controls.SetChildIndex(this.accountDataPanel1, 0);
            this.Controls.SetChildIndex(this.groupPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Auto-generated form declarations
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private AccountDataPanel accountDataPanel1;
        private GroupPanel groupPanel1;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                {
                    components.Dispose();
                }
            base.Dispose(disposing);
        }
    }
}
