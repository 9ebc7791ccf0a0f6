/*
 * Displays one RequestAnswerStat as a card: setRequestAnswerStat fills the labels from the stat
 * and appends each displayed text to requestAnswerStatFullString. The photo link passes the image
 * URL to Process.Start. The button opens a modal AllRequestAnswersForm that shows one
 * AllRequestAnswersItem for each entry of all_answers. getRequestId and the link handler read the
 * stored stat, so setRequestAnswerStat must be called first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Libs.RestApiLib.ResponseModels;

namespace zaldator.ru_desktop_win
{
    public partial class RequestAnswerStatItem : UserControl
    {
        private RequestAnswerStat requestAnswerStat;
        /// <summary>
        /// Holds every displayed value joined with no separators. Each setRequestAnswerStat call
        /// adds to it and nothing here resets it, so a second call appends the new stat after the
        /// first.
        /// </summary>
        public string requestAnswerStatFullString = "";

        public RequestAnswerStatItem()
        {
            InitializeComponent();
        }


        public void setRequestAnswerStat(RequestAnswerStat requestAnswerStat)
        {
            this.requestAnswerStat = requestAnswerStat;
            lbRequestIdValue.Text = requestAnswerStat.request_id.ToString();
            requestAnswerStatFullString += lbRequestIdValue.Text;
            lbDateInsertValue.Text = requestAnswerStat.date_insert;
            requestAnswerStatFullString += lbDateInsertValue.Text;
            lbRequestTypeValue.Text = requestAnswerStat.request_type;
            requestAnswerStatFullString += requestAnswerStat.request_type;
            lbRequestCategoryValue.Text = requestAnswerStat.request_category;
            requestAnswerStatFullString += requestAnswerStat.request_category;
            lbConditionValue.Text = "";
            // Flags are added in a fixed order and joined with ", ". For example, is_sell plus
            // is_used gives the sell text, a comma and the used text. With no flags set the result
            // is an empty string.
            List<string> ConditionValues = new List<string>();
            if (requestAnswerStat.is_sell)
            {
                ConditionValues.Add("продать");
            }
            if (requestAnswerStat.is_deposit)
            {
                ConditionValues.Add("заложить");
            }
            if (requestAnswerStat.is_new)
            {
                ConditionValues.Add("новое");
            }
            if (requestAnswerStat.is_used)
            {
                ConditionValues.Add("Б / У");
            }
            if (requestAnswerStat.is_not_working)
            {
                ConditionValues.Add("не исправно");
            }
            lbConditionValue.Text = string.Join(", ", ConditionValues.ToArray());
            requestAnswerStatFullString += lbConditionValue.Text;
            lbCommentValue.Text = "";
            // Type 2 adds two lines built from txt2 and txt3 with spare-part captions. Type 3 adds
            // two lines with repair captions. Any other type adds neither, and a non-null comment
            // is appended last.
            lbCommentValue.Text = requestAnswerStat.request_type_id == 2 ? lbCommentValue.Text + "Запчасть для: " + requestAnswerStat.txt2 + "\n" : lbCommentValue.Text;
            lbCommentValue.Text = requestAnswerStat.request_type_id == 2 ? lbCommentValue.Text + "Название запчасти: " + requestAnswerStat.txt3 + "\n" : lbCommentValue.Text;
            lbCommentValue.Text = requestAnswerStat.request_type_id == 3 ? lbCommentValue.Text + "Что ремонтируем: " + requestAnswerStat.txt2 + "\n" : lbCommentValue.Text;
            lbCommentValue.Text = requestAnswerStat.request_type_id == 3 ? lbCommentValue.Text + "Вид работ: " + requestAnswerStat.txt3 + "\n" : lbCommentValue.Text;
            lbCommentValue.Text = requestAnswerStat.comment != null ? lbCommentValue.Text + requestAnswerStat.comment : lbCommentValue.Text;
            requestAnswerStatFullString += lbCommentValue.Text;
            // The link is hidden when image is null, empty or only whitespace.
            this.linkPhoto.Visible = requestAnswerStat.image != null && requestAnswerStat.image.Trim() != "";
            lbAnswerValue.Text = "";
            // Uses the same stock-text rules as AllRequestAnswersItem, but the trailing comment
            // comes from answer rather than comment.
            lbAnswerValue.Text = requestAnswerStat.in_stock ? lbAnswerValue.Text + "Есть" : lbAnswerValue.Text;
            lbAnswerValue.Text = requestAnswerStat.to_order ? lbAnswerValue.Text + "Под заказ" : lbAnswerValue.Text;
            lbAnswerValue.Text = (!requestAnswerStat.in_stock && !requestAnswerStat.to_order) ? lbAnswerValue.Text + "Нет" : lbAnswerValue.Text;
            lbAnswerValue.Text = lbAnswerValue.Text + "\nЦена: " + requestAnswerStat.price + "р" + "\nКомментарий: " + requestAnswerStat.answer;
            requestAnswerStatFullString += this.lbAnswerValue.Text;
        }


        public int getRequestId()
        {
            // Throws NullReferenceException if setRequestAnswerStat has not been called.
            return requestAnswerStat.request_id;
        }

        private void linkPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The target is the server address plus the assets path plus the image name, used as
            // it is.
            Process.Start(Program.restApi.getServer() + "/assets/requests/" + requestAnswerStat.image);
        }

        private void btShowAllRequestAnswersForm_Click(object sender, EventArgs e)
        {
            // With no stored stat or no answers, the click does nothing.
            if (requestAnswerStat != null && requestAnswerStat.all_answers != null && requestAnswerStat.all_answers.Count > 0)
            {
                AllRequestAnswersForm allRequestAnswersForm = new AllRequestAnswersForm();
                allRequestAnswersForm.Text = "Ответы по запросу № " + requestAnswerStat.request_id;
                // The dialog reuses the comment text already built for this card.
                allRequestAnswersForm.lbCommentValue.Text = this.lbCommentValue.Text;
                allRequestAnswersForm.flpAllRequestsAnswers.Controls.Clear();
                foreach(RequestAnswer requestAnswer in requestAnswerStat.all_answers)
                {
                    AllRequestAnswersItem allRequestAnswersItem = new AllRequestAnswersItem();
                    allRequestAnswersItem.setRequestAnswer(requestAnswer);
                    allRequestAnswersForm.flpAllRequestsAnswers.Controls.Add(allRequestAnswersItem);
                }
                // ShowDialog blocks until the window closes, and the form is disposed after that.
                allRequestAnswersForm.ShowDialog();
                allRequestAnswersForm.Dispose();
            }
        }
    }
}
