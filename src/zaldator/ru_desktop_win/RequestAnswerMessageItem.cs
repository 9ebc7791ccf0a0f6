/*
 * Shows one chat message as a row: setRequestAnswerMessage copies the message text, date and
 * author into the labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Libs.RestApiLib.ResponseModels;

namespace zaldator.ru_desktop_win
{
    public partial class RequestAnswerMessageItem : UserControl
    {
        public RequestAnswerMessageItem()
        {
            InitializeComponent();
        }

        public void setRequestAnswerMessage(RequestAnswerMessage requestAnswerMessage)
        {
            lbMessage.Text = requestAnswerMessage.message;
            lbDateInsert.Text = requestAnswerMessage.date_insert;
            lbAuthor.Text = requestAnswerMessage.author;
            // Messages not from the client switch the row from its LightGray background to
            // Chartreuse.
            if(!requestAnswerMessage.is_client)
            {
                this.BackColor = Color.Chartreuse;
            }
        }

        private void lbMessage_Click(object sender, EventArgs e)
        {
            
        }
    }
}
