namespace zaldator.ru_desktop_win
{
    partial class ChatForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChatForm));
            this.flpRequestAnswerMessages = new System.Windows.Forms.FlowLayoutPanel();
            this.panelRequestAnswerMessageActions = new System.Windows.Forms.Panel();
            this.btSendMessage = new System.Windows.Forms.Button();
            this.tbMessage = new System.Windows.Forms.TextBox();
            this.panelRequestAnswerMessageActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpRequestAnswerMessages
            // 
            this.flpRequestAnswerMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpRequestAnswerMessages.AutoScroll = true;
            this.flpRequestAnswerMessages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpRequestAnswerMessages.Location = new System.Drawing.Point(1, 1);
            this.flpRequestAnswerMessages.Name = "flpRequestAnswerMessages";
            this.flpRequestAnswerMessages.Size = new System.Drawing.Size(315, 253);
            this.flpRequestAnswerMessages.TabIndex = 0;
            // 
            // panelRequestAnswerMessageActions
            // 
            this.panelRequestAnswerMessageActions.AutoSize = true;
            this.panelRequestAnswerMessageActions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRequestAnswerMessageActions.Controls.Add(this.btSendMessage);
            this.panelRequestAnswerMessageActions.Controls.Add(this.tbMessage);
            this.panelRequestAnswerMessageActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRequestAnswerMessageActions.Location = new System.Drawing.Point(0, 255);
            this.panelRequestAnswerMessageActions.Name = "panelRequestAnswerMessageActions";
            this.panelRequestAnswerMessageActions.Size = new System.Drawing.Size(317, 28);
            this.panelRequestAnswerMessageActions.TabIndex = 1;
            // 
            // btSendMessage
            // 
            this.btSendMessage.Dock = System.Windows.Forms.DockStyle.Right;
            this.btSendMessage.Location = new System.Drawing.Point(235, 0);
            this.btSendMessage.Margin = new System.Windows.Forms.Padding(0);
            this.btSendMessage.Name = "btSendMessage";
            this.btSendMessage.Size = new System.Drawing.Size(80, 26);
            this.btSendMessage.TabIndex = 1;
            this.btSendMessage.Text = "Отправить";
            this.btSendMessage.UseVisualStyleBackColor = true;
            this.btSendMessage.Click += new System.EventHandler(this.btSendMessage_Click);
            // 
            // tbMessage
            // 
            this.tbMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMessage.Location = new System.Drawing.Point(1, 1);
            this.tbMessage.Margin = new System.Windows.Forms.Padding(0);
            this.tbMessage.Multiline = true;
            this.tbMessage.Name = "tbMessage";
            this.tbMessage.Size = new System.Drawing.Size(234, 24);
            this.tbMessage.TabIndex = 0;
            this.tbMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMessage_KeyDown);
            // 
            // ChatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 283);
            this.Controls.Add(this.panelRequestAnswerMessageActions);
            this.Controls.Add(this.flpRequestAnswerMessages);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(333, 450);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(333, 300);
            this.Name = "ChatForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChatForm";
            this.TopMost = true;
            this.panelRequestAnswerMessageActions.ResumeLayout(false);
            this.panelRequestAnswerMessageActions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpRequestAnswerMessages;
        private System.Windows.Forms.TextBox tbMessage;
        private System.Windows.Forms.Button btSendMessage;
        internal System.Windows.Forms.Panel panelRequestAnswerMessageActions;
    }
}
