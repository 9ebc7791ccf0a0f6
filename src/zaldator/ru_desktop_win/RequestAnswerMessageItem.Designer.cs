namespace zaldator.ru_desktop_win
{
    partial class RequestAnswerMessageItem
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAuthor = new System.Windows.Forms.Label();
            this.lbMessage = new System.Windows.Forms.Label();
            this.lbDateInsert = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbAuthor
            // 
            this.lbAuthor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAuthor.Location = new System.Drawing.Point(5, 1);
            this.lbAuthor.Name = "lbAuthor";
            this.lbAuthor.Size = new System.Drawing.Size(58, 17);
            this.lbAuthor.TabIndex = 0;
            this.lbAuthor.Text = "lbAuthor";
            this.lbAuthor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbMessage
            // 
            this.lbMessage.BackColor = System.Drawing.Color.Gold;
            this.lbMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbMessage.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbMessage.Location = new System.Drawing.Point(67, 0);
            this.lbMessage.Margin = new System.Windows.Forms.Padding(0);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(223, 59);
            this.lbMessage.TabIndex = 1;
            this.lbMessage.Text = "lbMessage";
            this.lbMessage.Click += new System.EventHandler(this.lbMessage_Click);
            // 
            // lbDateInsert
            // 
            this.lbDateInsert.Location = new System.Drawing.Point(2, 21);
            this.lbDateInsert.Margin = new System.Windows.Forms.Padding(0);
            this.lbDateInsert.Name = "lbDateInsert";
            this.lbDateInsert.Size = new System.Drawing.Size(61, 33);
            this.lbDateInsert.TabIndex = 2;
            this.lbDateInsert.Text = "lbDateInsert";
            this.lbDateInsert.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RequestAnswerMessageItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lbDateInsert);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.lbAuthor);
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Name = "RequestAnswerMessageItem";
            this.Size = new System.Drawing.Size(290, 59);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbAuthor;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.Label lbDateInsert;
    }
}
