/*
 * Shared keys and user-facing text. The Russian messages say the login or password cannot be
 * empty, the network is unavailable, the server response is invalid, or the server connection
 * failed. There is also an "Error" caption and a client version label.
 */
namespace Libs
{
    public class StringConstants
    {
        /// <summary>
        /// Name of the HTTP header that carries the API key.
        /// </summary>
        public const string XApiKey = "X-API-KEY";
        public const string UserLogin = "UserLogin";
        public const string User = "User";
        public const string MessageEmptyLogin = "Логин не может быть пустым";
        public const string MessageEmptyPassword = "Пароль не может быть пустым";
        public const string CaptionError = "Ошибка";
        public const string MessageNetworkNotAvailable = "Сеть не доступна";
        public const string MessageInvalidResponse = "От сервера получен не допустимый ответ";
        public const string MessageServerError = "Ошибка соединения с сервером";
        /// <summary>
        /// The version number itself, kept apart from the ClientVersion label text.
        /// </summary>
        public const string ClientVersionValue = "1.2";
        public const string ClientVersion = "Версия клиента";
    }
}
