using System;
using System.Windows.Forms;
using Libs.RestApiLib.RequestModels;
using Libs.RestApiLib.ResponseModels;

namespace zaldator.ru_desktop_win
{
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private async void btLogin_Click(object sender, EventArgs e)
        {
            // Trim is only used for the emptiness check. The untrimmed text is what gets sent, and
            // whitespace-only input is cleared before focus returns.
            if (tbLogin.Text.Trim() == "")
            {
                Program.MsgError("Ошибка", "Логин не может быть пустым");
                tbLogin.Text = "";
                tbLogin.Focus();
                return;
            } 
            if (tbPassword.Text.Trim() == "")
            {
                Program.MsgError("Ошибка", "Пароль не может быть пустым");
                tbPassword.Text = "";
                tbPassword.Focus();
                return;
            }
            try
            {
                AuthData authData = new AuthData();
                authData.user_login = tbLogin.Text;
                authData.user_password = tbPassword.Text;
                AuthResponse authResponse = await Program.restApi.apiLogin(authData);
                if (authResponse == null)
                {
                    Program.MsgError("Ошибка", "От сервера получен не допустимый ответ");
                    Program.isAuthorized = false;
                    return;
                }
                // The key is saved in userDb and added as a header on the shared request before
                // AppForm opens, so AppForm's calls send it.
                Program.isAuthorized = true;
                Program.userDb.setReferenceValue("X-API-KEY", authResponse.XApiKey);
                Program.userDb.setReferenceValue("UserLogin", authResponse.user.user_login);
                Program.restApi.getRequest().addHeaders("X-API-KEY", authResponse.XApiKey);
                // The login form is only hidden, not closed, and stays alive while AppForm runs.
                this.Hide();

                AppForm appForm = new AppForm();
                appForm.setHello(authResponse.user.user_login);
                appForm.Show();
            }
            catch(Exception ex)
            {
                // Failures from apiLogin and from the steps after it are shown as the exception
                // message. isAuthorized may already be true by then.
                Program.MsgError("Ошибка", ex.Message);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
