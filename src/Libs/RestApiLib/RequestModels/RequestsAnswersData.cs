/*
 * Applies one set of stock and order values to many requests. addRequestId appends to a list that
 * starts empty, and the request_id setter replaces that list outright.
 */
using System.Collections.Generic;

namespace Libs.RestApiLib.RequestModels
{
    class RequestsAnswersData
    {
        private int In_stock;
        private int To_order;

        public void addRequestId(int value)
        {
            Request_id.Add(value);
        }

        public List<int> request_id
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
        /// <summary>
        /// Created at declaration, so addRequestId works before request_id is ever set. Assigning
        /// null through the setter makes the next addRequestId throw.
        /// </summary>
        private List<int> Request_id = new List<int>();
    }
}
