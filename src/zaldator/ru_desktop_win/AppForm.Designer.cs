namespace zaldator.ru_desktop_win
{
    partial class AppForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lbHello = new System.Windows.Forms.Label();
            this.lbSearch = new System.Windows.Forms.Label();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.lbVersion = new System.Windows.Forms.Label();
            this.linkNewVersion = new System.Windows.Forms.LinkLabel();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpRequests = new System.Windows.Forms.TabPage();
            this.tpStat = new System.Windows.Forms.TabPage();
            this.tpArchive = new System.Windows.Forms.TabPage();
            this.flpFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.panelRequestsActions = new System.Windows.Forms.Panel();
            this.cbInStockSelected = new System.Windows.Forms.CheckBox();
            this.cbToOrderSelected = new System.Windows.Forms.CheckBox();
            this.btAnswerSelected = new System.Windows.Forms.Button();
            this.flpRequests = new System.Windows.Forms.FlowLayoutPanel();
            this.flpStat = new System.Windows.Forms.FlowLayoutPanel();
            this.flpArchive = new System.Windows.Forms.FlowLayoutPanel();
            this.panelTop.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpRequests.SuspendLayout();
            this.tpStat.SuspendLayout();
            this.tpArchive.SuspendLayout();
            this.panelRequestsActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.linkNewVersion);
            this.panelTop.Controls.Add(this.lbVersion);
            this.panelTop.Controls.Add(this.tbSearch);
            this.panelTop.Controls.Add(this.lbSearch);
            this.panelTop.Controls.Add(this.lbHello);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(624, 48);
            this.panelTop.TabIndex = 0;
            // 
            // lbHello
            // 
            this.lbHello.AutoSize = true;
            this.lbHello.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHello.Location = new System.Drawing.Point(5, 5);
            this.lbHello.Name = "lbHello";
            this.lbHello.Size = new System.Drawing.Size(90, 14);
            this.lbHello.TabIndex = 0;
            this.lbHello.Text = "Здравствуйте!";
            // 
            // lbSearch
            // 
            this.lbSearch.AutoSize = true;
            this.lbSearch.Location = new System.Drawing.Point(5, 27);
            this.lbSearch.Name = "lbSearch";
            this.lbSearch.Size = new System.Drawing.Size(42, 13);
            this.lbSearch.TabIndex = 1;
            this.lbSearch.Text = "Поиск:";
            // 
            // tbSearch
            // 
            this.tbSearch.Location = new System.Drawing.Point(53, 24);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(250, 20);
            this.tbSearch.TabIndex = 2;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.Location = new System.Drawing.Point(320, 5);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(100, 13);
            this.lbVersion.TabIndex = 3;
            this.lbVersion.Text = "lbVersion";
            // 
            // linkNewVersion
            // 
            this.linkNewVersion.AutoSize = true;
            this.linkNewVersion.Location = new System.Drawing.Point(320, 27);
            this.linkNewVersion.Name = "linkNewVersion";
            this.linkNewVersion.Size = new System.Drawing.Size(150, 13);
            this.linkNewVersion.TabIndex = 4;
            this.linkNewVersion.TabStop = true;
            this.linkNewVersion.Text = "linkNewVersion";
            this.linkNewVersion.Visible = false;
            this.linkNewVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkNewVersion_LinkClicked);
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpRequests);
            this.tcMain.Controls.Add(this.tpStat);
            this.tcMain.Controls.Add(this.tpArchive);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 48);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(624, 553);
            this.tcMain.TabIndex = 1;
            // 
            // tpRequests
            // 
            this.tpRequests.Controls.Add(this.flpRequests);
            this.tpRequests.Controls.Add(this.panelRequestsActions);
            this.tpRequests.Controls.Add(this.flpFilter);
            this.tpRequests.Location = new System.Drawing.Point(4, 22);
            this.tpRequests.Name = "tpRequests";
            this.tpRequests.Size = new System.Drawing.Size(616, 527);
            this.tpRequests.TabIndex = 0;
            this.tpRequests.Text = "Запросы";
            this.tpRequests.UseVisualStyleBackColor = true;
            // 
            // flpFilter
            // 
            this.flpFilter.AutoSize = true;
            this.flpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpFilter.Location = new System.Drawing.Point(0, 0);
            this.flpFilter.Name = "flpFilter";
            this.flpFilter.Size = new System.Drawing.Size(616, 0);
            this.flpFilter.TabIndex = 0;
            // 
            // panelRequestsActions
            // 
            this.panelRequestsActions.Controls.Add(this.btAnswerSelected);
            this.panelRequestsActions.Controls.Add(this.cbToOrderSelected);
            this.panelRequestsActions.Controls.Add(this.cbInStockSelected);
            this.panelRequestsActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRequestsActions.Location = new System.Drawing.Point(0, 0);
            this.panelRequestsActions.Name = "panelRequestsActions";
            this.panelRequestsActions.Size = new System.Drawing.Size(616, 30);
            this.panelRequestsActions.TabIndex = 1;
            // 
            // cbInStockSelected
            // 
            this.cbInStockSelected.AutoSize = true;
            this.cbInStockSelected.Location = new System.Drawing.Point(5, 6);
            this.cbInStockSelected.Name = "cbInStockSelected";
            this.cbInStockSelected.Size = new System.Drawing.Size(50, 17);
            this.cbInStockSelected.TabIndex = 0;
            this.cbInStockSelected.Text = "Есть";
            this.cbInStockSelected.UseVisualStyleBackColor = true;
            // 
            // cbToOrderSelected
            // 
            this.cbToOrderSelected.AutoSize = true;
            this.cbToOrderSelected.Location = new System.Drawing.Point(65, 6);
            this.cbToOrderSelected.Name = "cbToOrderSelected";
            this.cbToOrderSelected.Size = new System.Drawing.Size(80, 17);
            this.cbToOrderSelected.TabIndex = 1;
            this.cbToOrderSelected.Text = "Под заказ";
            this.cbToOrderSelected.UseVisualStyleBackColor = true;
            // 
            // btAnswerSelected
            // 
            this.btAnswerSelected.Location = new System.Drawing.Point(160, 3);
            this.btAnswerSelected.Name = "btAnswerSelected";
            this.btAnswerSelected.Size = new System.Drawing.Size(170, 23);
            this.btAnswerSelected.TabIndex = 2;
            this.btAnswerSelected.Text = "Ответить на выбранные";
            this.btAnswerSelected.UseVisualStyleBackColor = true;
            this.btAnswerSelected.Click += new System.EventHandler(this.btAnswerSelected_Click);
            // 
            // flpRequests
            // 
            this.flpRequests.AutoScroll = true;
            this.flpRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRequests.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpRequests.Name = "flpRequests";
            this.flpRequests.TabIndex = 2;
            this.flpRequests.WrapContents = false;
            // 
            // tpStat
            // 
            this.tpStat.Controls.Add(this.flpStat);
            this.tpStat.Location = new System.Drawing.Point(4, 22);
            this.tpStat.Name = "tpStat";
            this.tpStat.Size = new System.Drawing.Size(616, 527);
            this.tpStat.TabIndex = 1;
            this.tpStat.Text = "Статистика";
            this.tpStat.UseVisualStyleBackColor = true;
            // 
            // flpStat
            // 
            this.flpStat.AutoScroll = true;
            this.flpStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpStat.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpStat.Name = "flpStat";
            this.flpStat.TabIndex = 0;
            this.flpStat.WrapContents = false;
            // 
            // tpArchive
            // 
            this.tpArchive.Controls.Add(this.flpArchive);
            this.tpArchive.Location = new System.Drawing.Point(4, 22);
            this.tpArchive.Name = "tpArchive";
            this.tpArchive.Size = new System.Drawing.Size(616, 527);
            this.tpArchive.TabIndex = 2;
            this.tpArchive.Text = "Архив";
            this.tpArchive.UseVisualStyleBackColor = true;
            // 
            // flpArchive
            // 
            this.flpArchive.AutoScroll = true;
            this.flpArchive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpArchive.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpArchive.Name = "flpArchive";
            this.flpArchive.TabIndex = 0;
            this.flpArchive.WrapContents = false;
            // 
            // AppForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 601);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.panelTop);
            this.Name = "AppForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ответы на запросы";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AppForm_FormClosed);
            this.Load += new System.EventHandler(this.AppForm_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.tcMain.ResumeLayout(false);
            this.tpRequests.ResumeLayout(false);
            this.tpRequests.PerformLayout();
            this.tpStat.ResumeLayout(false);
            this.tpArchive.ResumeLayout(false);
            this.panelRequestsActions.ResumeLayout(false);
            this.panelRequestsActions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbHello;
        private System.Windows.Forms.Label lbSearch;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.LinkLabel linkNewVersion;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpRequests;
        private System.Windows.Forms.TabPage tpStat;
        private System.Windows.Forms.TabPage tpArchive;
        private System.Windows.Forms.FlowLayoutPanel flpFilter;
        private System.Windows.Forms.Panel panelRequestsActions;
        private System.Windows.Forms.CheckBox cbInStockSelected;
        private System.Windows.Forms.CheckBox cbToOrderSelected;
        private System.Windows.Forms.Button btAnswerSelected;
        private System.Windows.Forms.FlowLayoutPanel flpRequests;
        private System.Windows.Forms.FlowLayoutPanel flpStat;
        private System.Windows.Forms.FlowLayoutPanel flpArchive;
    }
}
