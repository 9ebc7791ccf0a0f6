/*
 * Starts the desktop client. It obtains the user database and REST client through getInstance,
 * stores the client version, and hooks the request object's network, server-error and exception
 * events to error message boxes. It then picks the first window by whether an API key is stored:
 * with a key, the key is added as a request header and the main form runs; otherwise the login
 * form runs. The static fields expose the database, the REST client and the authorization flag to
 * the rest of the program.
 */
using System;
using System.Windows.Forms;
using UserDbLib;
using RestApiLib;
using Helpers;
using Libs;
using Libs.RestApiLib.ResponseModels;
using Newtonsoft.Json;

namespace zaldator.ru_desktop_win
{
    static class Program
    {
        public static UserDb userDb;
        public static RestApi restApi;
        public static bool isAuthorized;
        /// <summary>
        /// All three request event handlers below report through this one OK-only error box.
        /// </summary>
        public static void MsgError(string caption, string msg)
        {
            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
        }

        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            userDb = UserDb.getInstance();
            restApi = RestApi.getInstance();

            userDb.setReferenceValue(StringConstants.ClientVersion, StringConstants.ClientVersionValue);

            // Отсутсвие доступа к сети
            restApi.getRequest().onNetworkNotAvailable += (string message) =>
            {
                MsgError(StringConstants.CaptionError, StringConstants.MessageNetworkNotAvailable);
            };
            // От сервера получена ошибка
            restApi.getRequest().onError += (string result) =>
            {
                try
                {
                    Response e = JsonConvert.DeserializeObject<Response>(result);
                    // A body that parses but has no message shows nothing. A body that fails to
                    // parse goes to the catch and shows the generic invalid-response text.
                    if (e.message != null)
                    {
                        MsgError(StringConstants.CaptionError, e.message);
                    }
                }
                catch
                {
                    MsgError(StringConstants.CaptionError, StringConstants.MessageInvalidResponse);
                }
            };
            // При отправке запроса на сервер произошла ошибка
            restApi.getRequest().onException += (string message) =>
            {
                MsgError(StringConstants.CaptionError, StringConstants.MessageServerError);
            };

            // A missing or empty stored key counts as not authorized.
            isAuthorized = !string.IsNullOrEmpty(userDb.getReferenceValue(StringConstants.XApiKey));
            if (isAuthorized)
            {
                // The header is attached before AppForm runs so that its requests carry the key.
                // The login path adds no header here.
                restApi.getRequest().addHeaders(StringConstants.XApiKey, userDb.getReferenceValue(StringConstants.XApiKey));
                Application.Run(new AppForm());
            }
            else
            {
                Application.Run(new LoginForm());
            }
            
        }
    }
}
