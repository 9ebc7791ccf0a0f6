/*
 * Holds one answer to a request: the request id, stock and order values, a price and a comment.
 * Each is exposed through a lowercase public property over a private field.
 */
namespace Libs.RestApiLib.RequestModels
{
    class RequestAnswerData
    {
        private int Request_id;
        /// <summary>
        /// in_stock and to_order are integers here, while the response models read keys of the same
        /// names as bools.
        /// </summary>
        private int In_stock;
        private int To_order;
        private int Price;
        private string Comment;

        public int request_id
        {
            get => Request_id;
            set => Request_id = value;
        }

        public int in_stock
        {
            get => In_stock;
            set => In_stock = value;
        }

        public int to_order
        {
            get => To_order;
            set => To_order = value;
        }

        public int price
        {
            get => Price;
            set => Price = value;
        }

        public string comment
        {
            get => Comment;
            set => Comment = value;
        }
    }
}
