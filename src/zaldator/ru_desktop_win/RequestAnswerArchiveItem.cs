/*
 * Renders one archived request and its answer as a card: setRequestAnswerArchive copies the
 * record's fields into the labels, builds the condition, detail and answer texts, and appends each
 * shown text to requestAnswerArchiveFullString. The stored record later feeds getRequestId and the
 * photo link, so both need setRequestAnswerArchive to have run first.
 */
using Libs.RestApiLib.ResponseModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace zaldator.ru_desktop_win
{
    public partial class RequestAnswerArchiveItem : UserControl
    {
        RequestAnswerArchive requestAnswerArchive;
        /// <summary>
        /// Concatenation of the displayed texts with no separators; it starts empty and is only
        /// ever appended to, so a second setRequestAnswerArchive call adds to the earlier text.
        /// </summary>
        public string requestAnswerArchiveFullString = "";
        public RequestAnswerArchiveItem()
        {
            InitializeComponent();
        }

        public void setRequestAnswerArchive(RequestAnswerArchive requestAnswerArchive)
        {
            this.requestAnswerArchive = requestAnswerArchive;
            lbRequestIdValue.Text = requestAnswerArchive.request_id.ToString();
            requestAnswerArchiveFullString += lbRequestIdValue.Text;

            lbDateInsertValue.Text = requestAnswerArchive.date_insert;
            requestAnswerArchiveFullString += lbDateInsertValue.Text;

            lbRequestTypeValue.Text = requestAnswerArchive.request_type;
            requestAnswerArchiveFullString += requestAnswerArchive.request_type;

            lbRequestCategoryValue.Text = requestAnswerArchive.request_category;
            requestAnswerArchiveFullString += requestAnswerArchive.request_category;

            lbConditionValue.Text = "";
            // Each true flag adds its word in this fixed order; for example is_sell and is_used
            // give "продать, Б / У", and no flags give an empty label.
            List<string> conditions = new List<string>();
            if (requestAnswerArchive.is_sell) {
                conditions.Add("продать");
            }
            if (requestAnswerArchive.is_deposit) {
                conditions.Add("заложить");
            }
            if (requestAnswerArchive.is_new) {
                conditions.Add("новое");
            }
            if (requestAnswerArchive.is_used) {
                conditions.Add("Б / У");
            }
            if (requestAnswerArchive.is_not_working) {
                conditions.Add("не исправно");
            }
            lbConditionValue.Text = string.Join(", ", conditions.ToArray());
            requestAnswerArchiveFullString += lbConditionValue.Text;


            lbCommentValue.Text = "";
            // Only request_type_id 2 and 3 add two detail lines from txt2 and txt3, each ending in
            // a newline; any other id adds none, and a non-null comment follows them. For example
            // id 3 gives "Что ремонтируем: …\nВид работ: …\n" followed by the comment.
            lbCommentValue.Text = requestAnswerArchive.request_type_id == 2 ? lbCommentValue.Text + "Запчасть для: " + requestAnswerArchive.txt2 + '\n' : lbCommentValue.Text;
            lbCommentValue.Text = requestAnswerArchive.request_type_id == 2 ? lbCommentValue.Text + "Название запчасти: " + requestAnswerArchive.txt3 + '\n' : lbCommentValue.Text;
            lbCommentValue.Text = requestAnswerArchive.request_type_id == 3 ? lbCommentValue.Text + "Что ремонтируем: " + requestAnswerArchive.txt2 + '\n' : lbCommentValue.Text;
            lbCommentValue.Text = requestAnswerArchive.request_type_id == 3 ? lbCommentValue.Text + "Вид работ: " + requestAnswerArchive.txt3 + '\n' : lbCommentValue.Text;
            lbCommentValue.Text = requestAnswerArchive.comment != null ? lbCommentValue.Text + requestAnswerArchive.comment : lbCommentValue.Text;
            requestAnswerArchiveFullString += lbCommentValue.Text;

            // The link shows only for a non-null, non-blank image name.
            linkPhoto.Visible = requestAnswerArchive.image != null && requestAnswerArchive.image.Trim() != "";

            // Swaps the "0" in the designer text for the count, so a count of 5 gives "Мини чат
            // (5)".
            btShowChat.Text = btShowChat.Text.Replace("0", requestAnswerArchive.messages_count.ToString());


            lbAnswerValue.Text = "";
            // The stock line says "Нет" only when neither in_stock nor to_order is set; the price
            // and answer lines follow, as in "Нет\nЦена: 1500р\nКомментарий: …".
            lbAnswerValue.Text = requestAnswerArchive.in_stock ? lbAnswerValue.Text + "Есть" : lbAnswerValue.Text;
            lbAnswerValue.Text = requestAnswerArchive.to_order ? lbAnswerValue.Text + "Под заказ" : lbAnswerValue.Text;
            lbAnswerValue.Text = !requestAnswerArchive.in_stock && !requestAnswerArchive.to_order ? lbAnswerValue.Text + "Нет" : lbAnswerValue.Text;
            lbAnswerValue.Text += "\n" + "Цена: " + requestAnswerArchive.price + "р\n" + "Комментарий: " + requestAnswerArchive.answer;
            requestAnswerArchiveFullString += lbAnswerValue.Text;
        }

        public int getRequestId ()
        {
            return requestAnswerArchive.request_id;
        }


        private void linkPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the address made of the server base, /assets/requests/ and the image name with
            // the system's default handler.
            System.Diagnostics.Process.Start(Program.restApi.getServer() + "/assets/requests/" + requestAnswerArchive.image);
        }
    }
}
