/*
 * Signs the user in: checks that both fields hold more than whitespace, sends the typed login and
 * password through Program.restApi.apiLogin, and on a non-null reply stores the returned key and
 * login in Program.userDb, attaches the key as a request header and replaces this form with an
 * AppForm.
 */
using System;
using System.Windows.Forms;
using Libs;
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
            // The blank check trims, but the values sent later are the untrimmed text; a
            // whitespace-only entry is cleared and focused so the user types it again.
            if (tbLogin.Text.Trim() == "")
            {
                Program.MsgError(StringConstants.CaptionError, StringConstants.MessageEmptyLogin);
                tbLogin.Text = "";
                tbLogin.Focus();
                return;
            } 
            if (tbPassword.Text.Trim() == "")
            {
                Program.MsgError(StringConstants.CaptionError, StringConstants.MessageEmptyPassword);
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
                // A null reply counts as an invalid response, sets Program.isAuthorized to false
                // and keeps this form open.
                if (authResponse == null)
                {
                    Program.MsgError(StringConstants.CaptionError, StringConstants.MessageInvalidResponse);
                    Program.isAuthorized = false;
                    return;
                }
                Program.isAuthorized = true;
                Program.userDb.setReferenceValue(StringConstants.XApiKey, authResponse.XApiKey);
                Program.userDb.setReferenceValue(StringConstants.UserLogin, authResponse.user.user_login);
                // Later requests made through this shared request object carry the key header.
                Program.restApi.getRequest().addHeaders(StringConstants.XApiKey, authResponse.XApiKey);
                // The form is hidden, not closed, before the AppForm opens.
                this.Hide();

                AppForm appForm = new AppForm();
                appForm.setHello(authResponse.user.user_login);
                appForm.Show();
            }
            catch(Exception ex)
            {
                Program.MsgError(StringConstants.CaptionError, ex.Message);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
