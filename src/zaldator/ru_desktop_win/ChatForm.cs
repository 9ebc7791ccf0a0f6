/*
 * Shows the messages for one request answer and sends new ones through Program.restApi. Setting
 * requestsAnswerId starts an asynchronous load, while setting requestId only changes the window
 * title. Both the load and each send pass the server response to fillMessages, which replaces the
 * panel's items with one RequestAnswerMessageItem per message. Errors from either call go to
 * Program.MsgError rather than being thrown.
 */
using System;
using System.Windows.Forms;
using Libs;
using Libs.RestApiLib.RequestModels;
using Libs.RestApiLib.ResponseModels;

namespace zaldator.ru_desktop_win
{
    public partial class ChatForm : Form
    {
        /// <summary>
        /// Both ids stay -1 until a caller sets the matching property.
        /// </summary>
        private int requests_answer_id = -1;
        private int request_id = -1;

        public ChatForm()
        {
            InitializeComponent();
        }

        public int requestsAnswerId
        {
            get
            {
                return requests_answer_id;
            }
            set
            {
                requests_answer_id = value;
                // The setter starts the load itself; loadMessages is async void, so the setter
                // returns before any messages arrive.
                loadMessages();
            }
        }

        public int requestId
        {
            get
            {
                return request_id;
            }
            set
            {
                this.Text = "Чат по запросу № " + value;
                request_id = value;
            }
        }

        private async void loadMessages()
        {
            try
            {
                fillMessages(await Program.restApi.apiGetRequestAnswerMessages(requests_answer_id));
            }
            catch (Exception ex)
            {
                Program.MsgError(StringConstants.CaptionError, ex.Message);
            }
        }

        private void fillMessages(RequestAnswerMessagesResponse requestAnswerMessagesResponse)
        {
            // A null or empty response leaves the messages already on screen instead of clearing
            // them.
            if (requestAnswerMessagesResponse != null && requestAnswerMessagesResponse.messages != null && requestAnswerMessagesResponse.messages.Count > 0)
            {
                flpRequestAnswerMessages.Controls.Clear();
                foreach (RequestAnswerMessage requestAnswerMessage in requestAnswerMessagesResponse.messages)
                {
                    RequestAnswerMessageItem requestAnswerMessageItem = new RequestAnswerMessageItem();
                    requestAnswerMessageItem.setRequestAnswerMessage(requestAnswerMessage);
                    flpRequestAnswerMessages.Controls.Add(requestAnswerMessageItem);
                    // Scrolling to each item in turn leaves the last message in view.
                    flpRequestAnswerMessages.ScrollControlIntoView(requestAnswerMessageItem);
                }
            }
        }

        private async void btSendMessage_Click(object sender, EventArgs e)
        {
            if (tbMessage.Text.Trim() == "")
            {
                Program.MsgError(StringConstants.CaptionError, "Введите текст");
                tbMessage.Focus();
                return;
            }
            try
            {
                RequestAnswerMessageData requestAnswerMessageData = new RequestAnswerMessageData();
                requestAnswerMessageData.requests_answer_id = requests_answer_id;
                requestAnswerMessageData.message = tbMessage.Text;
                // The box is cleared before the await, so a second click while the send is pending
                // fails the empty-text check.
                tbMessage.ResetText();
                fillMessages(await Program.restApi.apiSendRequestAnswerMessage(requestAnswerMessageData));
            }
            catch (Exception ex)
            {
                Program.MsgError(StringConstants.CaptionError, ex.Message);
            }
        }

        private void tbMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the button handler, including its empty-text check.
                this.btSendMessage_Click(sender, e);
            }
        }
    }
}
