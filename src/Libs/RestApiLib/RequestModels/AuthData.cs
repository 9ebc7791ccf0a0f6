/*
 * Holds a login and password pair, each exposed through a lowercase public property over a private
 * field.
 */
namespace Libs.RestApiLib.RequestModels
{
    class AuthData
    {
        private string User_login;
        private string User_password;

        public string user_login
        {
            get => User_login;
            set => User_login = value;
        }

        public string user_password
        {
            get => User_password;
            set => User_password = value;
        }
    }
}
