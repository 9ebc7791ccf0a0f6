/*
 * Shows one company's answer to a request: setRequestAnswer puts the company name in the header
 * label and builds the body from the stock flags, price and comment.
 */
using System.Windows.Forms;
using Libs.RestApiLib.ResponseModels;

namespace zaldator.ru_desktop_win
{
    public partial class AllRequestAnswersItem : UserControl
    {
        private RequestAnswer requestAnswer;
        public string requestAnswerStatFullString = "";

        public AllRequestAnswersItem()
        {
            InitializeComponent();
        }


        public void setRequestAnswer(RequestAnswer requestAnswer)
        {
            this.requestAnswer = requestAnswer;
            lbAnswer.Text = "Ответ от компании: " + requestAnswer.public_name;
            lbAnswerValue.Text = "";
            // If both flags are true, both texts are joined with no separator between them; the
            // next line adds the third text only when both flags are false.
            lbAnswerValue.Text = requestAnswer.in_stock ? lbAnswerValue.Text + "Есть" : lbAnswerValue.Text;
            lbAnswerValue.Text = requestAnswer.to_order ? lbAnswerValue.Text + "Под заказ" : lbAnswerValue.Text;
            lbAnswerValue.Text = (!requestAnswer.in_stock && !requestAnswer.to_order) ? lbAnswerValue.Text + "Нет" : lbAnswerValue.Text;
            lbAnswerValue.Text = lbAnswerValue.Text + "\nЦена: " + requestAnswer.price + "р" + "\nКомментарий: " + requestAnswer.comment;
        }


    }
}
