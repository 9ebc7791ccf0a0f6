/*
 * Pairs a message text with the id of the request answer it belongs to, using lowercase properties
 * over private fields.
 */
namespace Libs.RestApiLib.RequestModels
{
    public class RequestAnswerMessageData
    {
        private int Requests_answer_id;
        private string Message;

        public int requests_answer_id
        {
            get => Requests_answer_id;
            set => Requests_answer_id = value;
        }

        public string message
        {
            get => Message;
            set => Message = value;
        }
    }
}
