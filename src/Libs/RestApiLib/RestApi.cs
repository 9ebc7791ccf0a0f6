/*
 * Wraps each server endpoint in one method that joins the configured base address with a fixed
 * path and passes the call to a single shared RestRequest. The request object sends any data as a
 * JSON body, and it returns null after raising one of its error events, so every method here
 * returns null on any failure. getInstance creates the one instance on its first call, so the base
 * address and the request's headers and event subscriptions are shared by all callers.
 */
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using Libs.RestApiLib.RequestModels;
using Libs.RestApiLib.ResponseModels;

namespace RestApiLib
{
    /// <summary>
    /// Вызовы REST сервера; адрес сервера берётся из настройки "server" в App.config.
    /// </summary>
    class RestApi
    {
        /// <summary>
        /// Set on the first getInstance call; every later call returns this same object.
        /// </summary>
        private static RestApi instance;
        private readonly RestRequest request = new RestRequest();
        /// <summary>
        /// Read once, when the instance is built, and used by plain string concatenation, so a
        /// value with a trailing slash gives double slashes such as "host//api/login".
        /// </summary>
        private readonly string server = ConfigurationManager.AppSettings["server"];

        public static RestApi getInstance()
        {
            if (instance == null)
            {
                instance = new RestApi();
            }
            return instance;
        }

        /// <summary>
        /// Headers added or events subscribed through this object apply to every later call made by
        /// this class.
        /// </summary>
        public RestRequest getRequest()
        {
            return request;
        }

        public string getServer()
        {
            return server;
        }

        public Task<AuthResponse> apiLogin(AuthData authData)
        {
            return request.send<AuthResponse>(HttpMethod.Post, server + "/api/login", authData);
        }

        public Task<RequestAnswerMessagesResponse> apiGetRequestAnswerMessages(int requests_answer_id)
        {
            // The id is appended as decimal text, so 42 gives server + "/api/answers/42/messages".
            return request.send<RequestAnswerMessagesResponse>(HttpMethod.Get, server + "/api/answers/" + requests_answer_id + "/messages");
        }

        /// <summary>
        /// Posts one message and parses the reply into the same type that the message-list call
        /// returns.
        /// </summary>
        public Task<RequestAnswerMessagesResponse> apiSendRequestAnswerMessage(RequestAnswerMessageData requestAnswerMessageData)
        {
            return request.send<RequestAnswerMessagesResponse>(HttpMethod.Post, server + "/api/answers/messages", requestAnswerMessageData);
        }

        public Task<RequestsAnswersStatResponse> apiGetRequestsAnswersStat()
        {
            return request.send<RequestsAnswersStatResponse>(HttpMethod.Get, server + "/api/answers/stat");
        }

        public Task<RequestsAnswersArchiveResponse> apiGetRequestsAnswersArchive()
        {
            return request.send<RequestsAnswersArchiveResponse>(HttpMethod.Get, server + "/api/answers/archive");
        }

        public Task<VersionResponse> apiGetVersion()
        {
            return request.send<VersionResponse>(HttpMethod.Get, server + "/api/version");
        }

        public Task<RequestsResponse> apiGetRequests()
        {
            return request.send<RequestsResponse>(HttpMethod.Get, server + "/api/requests");
        }

        public Task<Response> apiSendRequestAnswer(RequestAnswerData requestAnswerData)
        {
            return request.send<Response>(HttpMethod.Post, server + "/api/answers", requestAnswerData);
        }

        public Task<Response> apiSendRequestsAnswers(RequestsAnswersData requestsAnswersData)
        {
            // Sends several request ids in one body, while apiSendRequestAnswer posts a single
            // answer.
            return request.send<Response>(HttpMethod.Post, server + "/api/answers/many", requestsAnswersData);
        }

        public Task<ProfileResponse> apiGetProfile()
        {
            return request.send<ProfileResponse>(HttpMethod.Get, server + "/api/profile");
        }
    }
}
