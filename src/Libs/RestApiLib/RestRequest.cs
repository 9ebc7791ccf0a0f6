using System;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RestApiLib
{
    /// <summary>
    /// Общий запрос к серверу: заголовки для всех вызовов и события ошибок.
    /// </summary>
    public class RestRequest
    {
        /// <summary>
        /// Нет доступа к сети.
        /// </summary>
        public event Action<string> onNetworkNotAvailable;
        /// <summary>
        /// Сервер ответил статусом ошибки; передаётся тело ответа.
        /// </summary>
        public event Action<string> onError;
        /// <summary>
        /// Запрос не удалось отправить; передаётся текст исключения.
        /// </summary>
        public event Action<string> onException;

        private readonly HttpClient client = new HttpClient();

        public void addHeaders(string name, string value)
        {
            client.DefaultRequestHeaders.Remove(name);
            client.DefaultRequestHeaders.Add(name, value);
        }

        /// <summary>
        /// Возвращает null, если сработало одно из событий ошибок.
        /// </summary>
        public async Task<T> send<T>(HttpMethod method, string url, object data = null) where T : class
        {
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                onNetworkNotAvailable?.Invoke(url);
                return null;
            }
            HttpResponseMessage response;
            string result;
            try
            {
                HttpRequestMessage request = new HttpRequestMessage(method, url);
                if (data != null)
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
                }
                response = await client.SendAsync(request);
                result = await response.Content.ReadAsStringAsync();
            }
            catch (Exception ex)
            {
                onException?.Invoke(ex.Message);
                return null;
            }
            if (!response.IsSuccessStatusCode)
            {
                onError?.Invoke(result);
                return null;
            }
            return JsonConvert.DeserializeObject<T>(result);
        }
    }
}
