namespace zaldator.ru_desktop_win
{
    partial class RequestItem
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
            this.lbRequestType = new System.Windows.Forms.Label();
            this.lbRequestTypeValue = new System.Windows.Forms.Label();
            this.lbRequestCategory = new System.Windows.Forms.Label();
            this.lbCondition = new System.Windows.Forms.Label();
            this.lbRequestCategoryValue = new System.Windows.Forms.Label();
            this.lbConditionValue = new System.Windows.Forms.Label();
            this.lbComment = new System.Windows.Forms.Label();
            this.lbCommentValue = new System.Windows.Forms.Label();
            this.lbRequestIdValue = new System.Windows.Forms.Label();
            this.lbRequestId = new System.Windows.Forms.Label();
            this.linkPhoto = new System.Windows.Forms.LinkLabel();
            this.lbDateInsertValue = new System.Windows.Forms.Label();
            this.lbAnswer = new System.Windows.Forms.Label();
            this.cbInStock = new System.Windows.Forms.CheckBox();
            this.cbToOrder = new System.Windows.Forms.CheckBox();
            this.lbPrice = new System.Windows.Forms.Label();
            this.tbPrice = new System.Windows.Forms.TextBox();
            this.tbComment = new System.Windows.Forms.TextBox();
            this.btAnswer = new System.Windows.Forms.Button();
            this.cbSelect = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lbRequestType
            // 
            this.lbRequestType.AutoSize = true;
            this.lbRequestType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRequestType.Location = new System.Drawing.Point(40, 40);
            this.lbRequestType.Margin = new System.Windows.Forms.Padding(0);
            this.lbRequestType.Name = "lbRequestType";
            this.lbRequestType.Size = new System.Drawing.Size(31, 14);
            this.lbRequestType.TabIndex = 0;
            this.lbRequestType.Text = "Тип:";
            // 
            // lbRequestTypeValue
            // 
            this.lbRequestTypeValue.AutoSize = true;
            this.lbRequestTypeValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRequestTypeValue.Location = new System.Drawing.Point(74, 40);
            this.lbRequestTypeValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbRequestTypeValue.Name = "lbRequestTypeValue";
            this.lbRequestTypeValue.Size = new System.Drawing.Size(105, 14);
            this.lbRequestTypeValue.TabIndex = 1;
            this.lbRequestTypeValue.Text = "lbRequestTypeValue";
            // 
            // lbRequestCategory
            // 
            this.lbRequestCategory.AutoSize = true;
            this.lbRequestCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRequestCategory.Location = new System.Drawing.Point(4, 60);
            this.lbRequestCategory.Margin = new System.Windows.Forms.Padding(0);
            this.lbRequestCategory.Name = "lbRequestCategory";
            this.lbRequestCategory.Size = new System.Drawing.Size(67, 14);
            this.lbRequestCategory.TabIndex = 2;
            this.lbRequestCategory.Text = "Категория:";
            // 
            // lbCondition
            // 
            this.lbCondition.AutoSize = true;
            this.lbCondition.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbCondition.Location = new System.Drawing.Point(1, 78);
            this.lbCondition.Margin = new System.Windows.Forms.Padding(0);
            this.lbCondition.Name = "lbCondition";
            this.lbCondition.Size = new System.Drawing.Size(70, 14);
            this.lbCondition.TabIndex = 3;
            this.lbCondition.Text = "Состояние:";
            this.lbCondition.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbRequestCategoryValue
            // 
            this.lbRequestCategoryValue.AutoEllipsis = true;
            this.lbRequestCategoryValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRequestCategoryValue.Location = new System.Drawing.Point(74, 60);
            this.lbRequestCategoryValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbRequestCategoryValue.Name = "lbRequestCategoryValue";
            this.lbRequestCategoryValue.Size = new System.Drawing.Size(137, 14);
            this.lbRequestCategoryValue.TabIndex = 4;
            this.lbRequestCategoryValue.Text = "lbRequestCategoryValue";
            // 
            // lbConditionValue
            // 
            this.lbConditionValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbConditionValue.Location = new System.Drawing.Point(74, 78);
            this.lbConditionValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbConditionValue.Name = "lbConditionValue";
            this.lbConditionValue.Size = new System.Drawing.Size(137, 28);
            this.lbConditionValue.TabIndex = 5;
            this.lbConditionValue.Text = "lbConditionValue, lbConditionValue lbConditionValue, lbConditionValue";
            // 
            // lbComment
            // 
            this.lbComment.AutoSize = true;
            this.lbComment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbComment.Location = new System.Drawing.Point(211, 10);
            this.lbComment.Margin = new System.Windows.Forms.Padding(0);
            this.lbComment.Name = "lbComment";
            this.lbComment.Size = new System.Drawing.Size(81, 14);
            this.lbComment.TabIndex = 6;
            this.lbComment.Text = "Информация:";
            // 
            // lbCommentValue
            // 
            this.lbCommentValue.AutoEllipsis = true;
            this.lbCommentValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbCommentValue.Location = new System.Drawing.Point(211, 24);
            this.lbCommentValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbCommentValue.Name = "lbCommentValue";
            this.lbCommentValue.Size = new System.Drawing.Size(182, 109);
            this.lbCommentValue.TabIndex = 7;
            this.lbCommentValue.Text = "lbCommentValue";
            // 
            // lbRequestIdValue
            // 
            this.lbRequestIdValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRequestIdValue.Location = new System.Drawing.Point(74, 10);
            this.lbRequestIdValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbRequestIdValue.Name = "lbRequestIdValue";
            this.lbRequestIdValue.Size = new System.Drawing.Size(126, 14);
            this.lbRequestIdValue.TabIndex = 14;
            this.lbRequestIdValue.Text = "lbRequestIdValue";
            // 
            // lbRequestId
            // 
            this.lbRequestId.AutoSize = true;
            this.lbRequestId.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRequestId.Location = new System.Drawing.Point(5, 10);
            this.lbRequestId.Margin = new System.Windows.Forms.Padding(0);
            this.lbRequestId.Name = "lbRequestId";
            this.lbRequestId.Size = new System.Drawing.Size(66, 14);
            this.lbRequestId.TabIndex = 13;
            this.lbRequestId.Text = "Запрос №:";
            // 
            // linkPhoto
            // 
            this.linkPhoto.AutoSize = true;
            this.linkPhoto.Location = new System.Drawing.Point(298, 10);
            this.linkPhoto.Name = "linkPhoto";
            this.linkPhoto.Size = new System.Drawing.Size(58, 13);
            this.linkPhoto.TabIndex = 15;
            this.linkPhoto.TabStop = true;
            this.linkPhoto.Text = "есть фото";
            this.linkPhoto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPhoto_LinkClicked);
            // 
            // lbDateInsertValue
            // 
            this.lbDateInsertValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbDateInsertValue.Location = new System.Drawing.Point(74, 24);
            this.lbDateInsertValue.Margin = new System.Windows.Forms.Padding(0);
            this.lbDateInsertValue.Name = "lbDateInsertValue";
            this.lbDateInsertValue.Size = new System.Drawing.Size(130, 14);
            this.lbDateInsertValue.TabIndex = 16;
            this.lbDateInsertValue.Text = "lbDateInsertValue";
            // 
            // lbAnswer
            // 
            this.lbAnswer.AutoSize = true;
            this.lbAnswer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAnswer.Location = new System.Drawing.Point(402, 10);
            this.lbAnswer.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnswer.Name = "lbAnswer";
            this.lbAnswer.Size = new System.Drawing.Size(42, 14);
            this.lbAnswer.TabIndex = 17;
            this.lbAnswer.Text = "Ответ:";
            // 
            // cbInStock
            // 
            this.cbInStock.AutoSize = true;
            this.cbInStock.Location = new System.Drawing.Point(405, 26);
            this.cbInStock.Name = "cbInStock";
            this.cbInStock.Size = new System.Drawing.Size(50, 17);
            this.cbInStock.TabIndex = 18;
            this.cbInStock.Text = "Есть";
            this.cbInStock.UseVisualStyleBackColor = true;
            // 
            // cbToOrder
            // 
            this.cbToOrder.AutoSize = true;
            this.cbToOrder.Location = new System.Drawing.Point(465, 26);
            this.cbToOrder.Name = "cbToOrder";
            this.cbToOrder.Size = new System.Drawing.Size(80, 17);
            this.cbToOrder.TabIndex = 19;
            this.cbToOrder.Text = "Под заказ";
            this.cbToOrder.UseVisualStyleBackColor = true;
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbPrice.Location = new System.Drawing.Point(402, 50);
            this.lbPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(37, 14);
            this.lbPrice.TabIndex = 20;
            this.lbPrice.Text = "Цена:";
            // 
            // tbPrice
            // 
            this.tbPrice.Location = new System.Drawing.Point(445, 47);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Size = new System.Drawing.Size(115, 20);
            this.tbPrice.TabIndex = 21;
            // 
            // tbComment
            // 
            this.tbComment.Location = new System.Drawing.Point(405, 72);
            this.tbComment.Multiline = true;
            this.tbComment.Name = "tbComment";
            this.tbComment.Size = new System.Drawing.Size(155, 34);
            this.tbComment.TabIndex = 22;
            // 
            // btAnswer
            // 
            this.btAnswer.Location = new System.Drawing.Point(485, 110);
            this.btAnswer.Name = "btAnswer";
            this.btAnswer.Size = new System.Drawing.Size(75, 23);
            this.btAnswer.TabIndex = 23;
            this.btAnswer.Text = "Ответить";
            this.btAnswer.UseVisualStyleBackColor = true;
            this.btAnswer.Click += new System.EventHandler(this.btAnswer_Click);
            // 
            // cbSelect
            // 
            this.cbSelect.AutoSize = true;
            this.cbSelect.Location = new System.Drawing.Point(12, 112);
            this.cbSelect.Name = "cbSelect";
            this.cbSelect.Size = new System.Drawing.Size(70, 17);
            this.cbSelect.TabIndex = 24;
            this.cbSelect.Text = "Выбрать";
            this.cbSelect.UseVisualStyleBackColor = true;
            // 
            // RequestItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.cbSelect);
            this.Controls.Add(this.btAnswer);
            this.Controls.Add(this.tbComment);
            this.Controls.Add(this.tbPrice);
            this.Controls.Add(this.lbPrice);
            this.Controls.Add(this.cbToOrder);
            this.Controls.Add(this.cbInStock);
            this.Controls.Add(this.lbAnswer);
            this.Controls.Add(this.lbDateInsertValue);
            this.Controls.Add(this.linkPhoto);
            this.Controls.Add(this.lbRequestIdValue);
            this.Controls.Add(this.lbRequestId);
            this.Controls.Add(this.lbCommentValue);
            this.Controls.Add(this.lbComment);
            this.Controls.Add(this.lbConditionValue);
            this.Controls.Add(this.lbRequestCategoryValue);
            this.Controls.Add(this.lbCondition);
            this.Controls.Add(this.lbRequestCategory);
            this.Controls.Add(this.lbRequestTypeValue);
            this.Controls.Add(this.lbRequestType);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RequestItem";
            this.Size = new System.Drawing.Size(570, 141);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbRequestType;
        private System.Windows.Forms.Label lbRequestTypeValue;
        private System.Windows.Forms.Label lbRequestCategory;
        private System.Windows.Forms.Label lbCondition;
        private System.Windows.Forms.Label lbRequestCategoryValue;
        private System.Windows.Forms.Label lbConditionValue;
        private System.Windows.Forms.Label lbComment;
        private System.Windows.Forms.Label lbCommentValue;
        private System.Windows.Forms.Label lbRequestIdValue;
        private System.Windows.Forms.Label lbRequestId;
        private System.Windows.Forms.LinkLabel linkPhoto;
        private System.Windows.Forms.Label lbDateInsertValue;
        private System.Windows.Forms.Label lbAnswer;
        private System.Windows.Forms.CheckBox cbInStock;
        private System.Windows.Forms.CheckBox cbToOrder;
        private System.Windows.Forms.Label lbPrice;
        private System.Windows.Forms.TextBox tbPrice;
        private System.Windows.Forms.TextBox tbComment;
        private System.Windows.Forms.Button btAnswer;
        private System.Windows.Forms.CheckBox cbSelect;
    }
}
