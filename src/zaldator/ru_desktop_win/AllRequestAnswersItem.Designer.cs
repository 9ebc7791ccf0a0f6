namespace zaldator.ru_desktop_win
{
    partial class AllRequestAnswersItem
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAnswer = new System.Windows.Forms.Label();
            this.lbAnswerValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbAnswer
            // 
            this.lbAnswer.AutoSize = true;
            this.lbAnswer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAnswer.Location = new System.Drawing.Point(3, 3);
            this.lbAnswer.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnswer.Name = "lbAnswer";
            this.lbAnswer.Size = new System.Drawing.Size(42, 14);
            this.lbAnswer.TabIndex = 17;
            this.lbAnswer.Text = "Ответ:";
            // 
            // lbAnswerValue
            // 
            this.lbAnswerValue.AutoEllipsis = true;
            this.lbAnswerValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAnswerValue.Location = new System.Drawing.Point(3, 17);
            this.lbAnswerValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnswerValue.Name = "lbAnswerValue";
            this.lbAnswerValue.Size = new System.Drawing.Size(412, 45);
            this.lbAnswerValue.TabIndex = 18;
            this.lbAnswerValue.Text = "lbAnswerValue";
            // 
            // AllRequestAnswersItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lbAnswerValue);
            this.Controls.Add(this.lbAnswer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AllRequestAnswersItem";
            this.Size = new System.Drawing.Size(422, 67);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lbAnswer;
        private System.Windows.Forms.Label lbAnswerValue;
    }
}
