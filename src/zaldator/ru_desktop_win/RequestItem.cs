/*
 * Shows one incoming request as a panel of labels and lets the user answer it with stock flags, an
 * integer price and a comment. setRequest stores the request and fills the labels, and it must run
 * before the photo link or the answer button is used, because both read the stored request. A
 * non-null reply from Program.restApi raises onAnswered; price and call errors are shown as error
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Libs;
using Libs.RestApiLib.RequestModels;
using Libs.RestApiLib.ResponseModels;

namespace zaldator.ru_desktop_win
{
    /// <summary>
    /// Входящий запрос, показанный как элемент статистики, с полями ответа.
    /// </summary>
    public partial class RequestItem : UserControl
    {
        /// <summary>
        /// Null until setRequest is called.
        /// </summary>
        private Request request;
        /// <summary>
        /// Срабатывает после принятого сервером ответа, чтобы списки обновились.
        /// </summary>
        public event Action onAnswered;

        public RequestItem()
        {
            InitializeComponent();
        }

        public void setRequest(Request request)
        {
            this.request = request;
            lbRequestIdValue.Text = request.request_id.ToString();
            lbDateInsertValue.Text = request.date_insert;
            lbRequestTypeValue.Text = request.request_type;
            lbRequestCategoryValue.Text = request.request_category;
            // Each set flag adds one word: is_sell with is_used gives "продать, Б / У", and no
            // flags give an empty label.
            List<string> conditionValues = new List<string>();
            if (request.is_sell) conditionValues.Add("продать");
            if (request.is_deposit) conditionValues.Add("заложить");
            if (request.is_new) conditionValues.Add("новое");
            if (request.is_used) conditionValues.Add("Б / У");
            if (request.is_not_working) conditionValues.Add("не исправно");
            lbConditionValue.Text = string.Join(", ", conditionValues.ToArray());
            // Cleared first so the += below never appends to an earlier request's text when the
            // control is reused.
            lbCommentValue.Text = "";
            // Types 2 and 3 get two lines built from txt2 and txt3 ahead of the comment; other
            // types show only the comment.
            if (request.request_type_id == 2)
            {
                lbCommentValue.Text = "Запчасть для: " + request.txt2 + "\nНазвание запчасти: " + request.txt3 + "\n";
            }
            if (request.request_type_id == 3)
            {
                lbCommentValue.Text = "Что ремонтируем: " + request.txt2 + "\nВид работ: " + request.txt3 + "\n";
            }
            lbCommentValue.Text += request.comment;
            // A null, empty or whitespace-only image name hides the link.
            linkPhoto.Visible = request.image != null && request.image.Trim() != "";
        }

        public Request getRequest()
        {
            return request;
        }

        public bool isSelected()
        {
            return cbSelect.Checked;
        }

        private void linkPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Program.restApi.getServer() + "/assets/requests/" + request.image);
        }

        private async void btAnswer_Click(object sender, EventArgs e)
        {
            int price;
            // The trimmed text must be a whole number, so "12.5" or an empty box stops here before
            // any call to the server.
            if (!int.TryParse(tbPrice.Text.Trim(), out price))
            {
                Program.MsgError(StringConstants.CaptionError, "Цена должна быть целым числом");
                tbPrice.Focus();
                return;
            }
            try
            {
                RequestAnswerData requestAnswerData = new RequestAnswerData();
                requestAnswerData.request_id = request.request_id;
                // Sent as 1 or 0 each; both boxes may be checked, or neither.
                requestAnswerData.in_stock = cbInStock.Checked ? 1 : 0;
                requestAnswerData.to_order = cbToOrder.Checked ? 1 : 0;
                requestAnswerData.price = price;
                requestAnswerData.comment = tbComment.Text;
                // A null reply does not raise onAnswered.
                if (await Program.restApi.apiSendRequestAnswer(requestAnswerData) != null)
                {
                    onAnswered?.Invoke();
                }
            }
            catch (Exception ex)
            {
                Program.MsgError(StringConstants.CaptionError, ex.Message);
            }
        }
    }
}
