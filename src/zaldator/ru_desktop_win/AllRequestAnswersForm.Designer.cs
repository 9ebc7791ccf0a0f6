namespace zaldator.ru_desktop_win
{
    partial class AllRequestAnswersForm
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
            this.lbComment = new System.Windows.Forms.Label();
            this.lbCommentValue = new System.Windows.Forms.Label();
            this.flpAllRequestsAnswers = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lbComment
            // 
            this.lbComment.AutoSize = true;
            this.lbComment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbComment.Location = new System.Drawing.Point(3, 3);
            this.lbComment.Name = "lbComment";
            this.lbComment.Size = new System.Drawing.Size(81, 14);
            this.lbComment.TabIndex = 0;
            this.lbComment.Text = "Информация:";
            // 
            // lbCommentValue
            // 
            this.lbCommentValue.AutoEllipsis = true;
            this.lbCommentValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbCommentValue.Location = new System.Drawing.Point(3, 17);
            this.lbCommentValue.Name = "lbCommentValue";
            this.lbCommentValue.Size = new System.Drawing.Size(430, 60);
            this.lbCommentValue.TabIndex = 1;
            this.lbCommentValue.Text = "lbCommentValue";
            // 
            // flpAllRequestsAnswers
            // 
            this.flpAllRequestsAnswers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpAllRequestsAnswers.AutoScroll = true;
            this.flpAllRequestsAnswers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpAllRequestsAnswers.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpAllRequestsAnswers.Location = new System.Drawing.Point(1, 80);
            this.flpAllRequestsAnswers.Name = "flpAllRequestsAnswers";
            this.flpAllRequestsAnswers.Size = new System.Drawing.Size(446, 280);
            this.flpAllRequestsAnswers.TabIndex = 2;
            this.flpAllRequestsAnswers.WrapContents = false;
            // 
            // AllRequestAnswersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 361);
            this.Controls.Add(this.flpAllRequestsAnswers);
            this.Controls.Add(this.lbCommentValue);
            this.Controls.Add(this.lbComment);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AllRequestAnswersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AllRequestAnswersForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbComment;
        public System.Windows.Forms.Label lbCommentValue;
        public System.Windows.Forms.FlowLayoutPanel flpAllRequestsAnswers;
    }
}
