/*
 * Tests the desktop client end to end by running its forms on the test thread through the Ui
 * helper, against a server that Ui.reset rebuilds from data.json. Startup tests run Program.Main
 * through Ui.runMain, whose step callback fires on each timer tick until the test closes the last
 * form. The other tests build a signed-in AppForm with Ui.openApp and read its flow panels. Modal
 * boxes are closed by Ui's timer and their texts read back from Ui.boxes. Program.userDb,
 * Program.restApi and Ui's lists are shared statics, so each test begins with Ui.reset or openApp.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Libs.RestApiLib.ResponseModels;
using Newtonsoft.Json;
using Xunit;
using zaldator.ru_desktop_win;

namespace Tests
{
    public class JobTests
    {
        /// <summary>
        /// Index 1 holds the stat list and index 2 the archive, as the tests below use them.
        /// </summary>
        static void tab(AppForm app, int index)
        {
            Ui.get<TabControl>(app, "tcMain").SelectedIndex = index;
        }

        /// <summary>
        /// Finds the panel by field name through Ui.get and returns its direct child controls of
        /// type T in panel order, skipping controls of any other type.
        /// </summary>
        static T[] items<T>(Form form, string panel)
        {
            return Ui.get<FlowLayoutPanel>(form, panel).Controls.OfType<T>().ToArray();
        }

        static RequestItem request(AppForm app, int requestId)
        {
            // Returns null once the request has left the list after being answered;
            // SingleOrDefault throws if two items carry the same id.
            return items<RequestItem>(app, "flpRequests").SingleOrDefault(i => i.getRequest().request_id == requestId);
        }

        static RequestAnswerStatItem stat(AppForm app, int requestId)
        {
            return items<RequestAnswerStatItem>(app, "flpStat").SingleOrDefault(i => i.getRequestId() == requestId);
        }

        static RequestAnswerArchiveItem archive(AppForm app, int requestId)
        {
            return items<RequestAnswerArchiveItem>(app, "flpArchive").SingleOrDefault(i => i.getRequestId() == requestId);
        }

        [Fact]
        public void Start_opensLoginFormWithoutKey_andAppFormWithStoredKeyAndLogin()
        {
            Ui.reset();
            // An empty stored key makes Main open the LoginForm, and the step closes it so Main
            // can return.
            Program.userDb.setReferenceValue("X-API-KEY", "");
            Form opened = null;
            // The assignment keeps the form that was found after it closes, so its type can be
            // asserted once Main returns.
            Ui.runMain(() => (opened = Application.OpenForms.OfType<LoginForm>().FirstOrDefault())?.Close());
            Assert.IsType<LoginForm>(opened);
            // Main stores the client version under this reference key even when it goes no further
            // than login.
            Assert.Equal("1.2", Program.userDb.getReferenceValue("Версия клиента"));

            Program.userDb.setReferenceValue("X-API-KEY", Ui.signIn());
            // Overwrites the header that signIn set with a value the server never issued.
            Program.restApi.getRequest().addHeaders("X-API-KEY", "stale");
            Program.userDb.setReferenceValue("UserLogin", "company1");
            Ui.runMain(() =>
            {
                opened = Application.OpenForms.OfType<AppForm>().FirstOrDefault();
                // The archive loads only when Main has put the stored key on the request.
                if (opened != null && Ui.get<FlowLayoutPanel>(opened, "flpArchive").Controls.Count > 0)
                {
                    opened.Close();
                }
            });
            // The greeting is built from the stored UserLogin, and the label still holds it after
            // the form has closed.
            Assert.Equal("Здравствуйте, company1!", Ui.get<Label>(opened, "lbHello").Text);
        }

        [Fact]
        public void SignIn_checksFields_showsServerMessage_storesKey_opensAppForm_closingItEndsTheProgram()
        {
            Ui.reset();
            Program.userDb.setReferenceValue("X-API-KEY", "");
            // The step runs on every tick, so each phase is guarded by step and advances it once,
            // from 0 through to 3.
            int step = 0;
            AppForm app = null;
            char mask = '\0';
            Ui.runMain(() =>
            {
                LoginForm login = Application.OpenForms.OfType<LoginForm>().FirstOrDefault();
                // The ?? keeps the last AppForm seen after it has closed and dropped out of
                // OpenForms.
                app = Application.OpenForms.OfType<AppForm>().FirstOrDefault() ?? app;
                if (step == 0 && login != null)
                {
                    step = 1;
                    // Read before any click, to check that the password box masks its input.
                    mask = Ui.get<TextBox>(login, "tbPassword").PasswordChar;
                    // A whitespace-only login is rejected on the client with the empty-login box,
                    // which must be the first box closed.
                    Ui.get<TextBox>(login, "tbLogin").Text = "  ";
                    Ui.click(login, "btLogin");
                    Ui.get<TextBox>(login, "tbLogin").Text = "company1";
                    Ui.get<TextBox>(login, "tbPassword").Text = "wrong";
                    Ui.click(login, "btLogin");
                }
                // A wrong password is checked by the server, and its message is among the closed
                // boxes once the answer arrives.
                if (step == 1 && Ui.boxes.Contains("Неверный логин или пароль"))
                {
                    step = 2;
                    Ui.get<TextBox>(login, "tbPassword").Text = "pass1";
                    Ui.click(login, "btLogin");
                }
                // A filled archive panel shows that AppForm has finished loading its lists.
                if (step == 2 && app != null && Ui.get<FlowLayoutPanel>(app, "flpArchive").Controls.Count > 0)
                {
                    step = 3;
                    // After a successful sign-in the login form is hidden, not closed.
                    Assert.False(login.Visible);
                    app.Close();
                }
            });
            // Step 3 proves that all three phases ran before Main returned, and Main returning
            // after app.Close shows that closing AppForm ends the program.
            Assert.Equal(3, step);
            Assert.NotEqual('\0', mask);
            Assert.Equal("Логин не может быть пустым", Ui.boxes.First());
            Assert.Equal("Здравствуйте, company1!", Ui.get<Label>(app, "lbHello").Text);
            Assert.Equal("company1", Program.userDb.getReferenceValue("UserLogin"));
            Assert.NotEmpty(Program.userDb.getReferenceValue("X-API-KEY"));
        }

        [Fact]
        public void Errors_serverErrorAndFailedSend_raiseTheRequestEvents_andShowTheirMessages()
        {
            Ui.reset();
            string error = null, exception = null;
            // The handlers are kept in variables so that exactly these delegates can be removed in
            // finally; otherwise they would stay on the shared request object for later tests.
            Action<string> onError = s => error = s, onException = s => exception = s;
            Program.restApi.getRequest().onError += onError;
            Program.restApi.getRequest().onException += onException;
            try
            {
                // With a key the server did not issue, the call resolves to null and onError
                // receives the response body as JSON.
                Program.restApi.getRequest().addHeaders("X-API-KEY", "not issued");
                Assert.Null(Ui.result(Program.restApi.apiGetRequests()));
                Response response = JsonConvert.DeserializeObject<Response>(error);
                Assert.Equal("Требуется авторизация", response.message);
                Assert.False(response.status);

                // Once the server is stopped the send itself fails, which raises onException
                // instead of onError.
                Ui.server.stop();
                Assert.Null(Ui.result(Program.restApi.apiGetProfile()));
                Assert.NotNull(exception);
            }
            finally
            {
                Program.restApi.getRequest().onError -= onError;
                Program.restApi.getRequest().onException -= onException;
            }
            // Both messages come from the error hooks that Main set up in Ui's static constructor,
            // and they still show after the test handlers are removed.
            Ui.wait(() => Ui.boxes.Contains("Ошибка соединения с сервером"));
            Assert.Contains("Требуется авторизация", Ui.boxes);
        }

        [Fact]
        public void Statistics_listsTheAnswers_andShowsAllAnswersToTheRequest()
        {
            // Request 3 is answered during setup, so the stat list shows it after request 4.
            using (AppForm app = Ui.openApp(3))
            {
                tab(app, 1);
                int answers = 0;
                // AllRequestAnswersForm is modal, so its answer count must be read in seen before
                // the closer shuts it; any other form leaves answers unchanged.
                Ui.seen = f => answers = (f as AllRequestAnswersForm)?.flpAllRequestsAnswers.Controls.Count ?? answers;
                Assert.Equal(new[] { 4, 3 }, items<RequestAnswerStatItem>(app, "flpStat").Select(i => i.getRequestId()));
                // The click runs inside wait so that the closer timer is already running when the
                // modal form opens.
                Ui.wait(() => Ui.closed.OfType<AllRequestAnswersForm>().Any(), () => Ui.click(stat(app, 3), "btShowAllRequestAnswersForm"));
                Assert.Equal("Ответы по запросу № 3", Ui.closed.OfType<AllRequestAnswersForm>().Single().Text);
                Assert.Equal(2, answers);
            }
        }

        [Fact]
        public void Archive_opensTheChatOfTheAnswer_andChatSendsByButtonAndEnter()
        {
            using (AppForm app = Ui.openApp())
            {
                tab(app, 2);
                // The number in brackets is the chat's message count, which becomes 4 after the
                // two sends below.
                Assert.Equal("Мини чат (2)", archive(app, 4).btShowChat.Text);
                archive(app, 4).btShowChat.PerformClick();
                ChatForm chat = Application.OpenForms.OfType<ChatForm>().Single();
                Assert.Equal("Чат по запросу № 4", chat.Text);
                Control.ControlCollection messages = Ui.get<FlowLayoutPanel>(chat, "flpRequestAnswerMessages").Controls;
                Ui.wait(() => messages.Count == 2);

                TextBox text = Ui.get<TextBox>(chat, "tbMessage");
                text.Text = " ";
                // A text of only spaces is rejected with a box rather than sent.
                Ui.wait(() => Ui.boxes.Contains("Введите текст"), () => Ui.click(chat, "btSendMessage"));
                text.Text = "Привет";
                Ui.click(chat, "btSendMessage");
                Ui.wait(() => messages.Count == 3);
                text.Text = "Ещё";
                // The Enter handler is private, so it is invoked through reflection with a
                // KeyEventArgs for Enter.
                chat.GetType().GetMethod("tbMessage_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(chat, new object[] { text, new KeyEventArgs(Keys.Enter) });
                Ui.wait(() => messages.Count == 4);
                Assert.Equal("Ещё", ((RequestAnswerMessageItem)messages[3]).Controls["lbMessage"].Text);

                chat.Close();
                // The ?. keeps the condition false instead of throwing while no archive item for
                // request 4 is listed.
                Ui.wait(() => archive(app, 4)?.btShowChat.Text == "Мини чат (4)");
            }
        }

        [Fact]
        public void Search_showsOnlyItemsContainingTheText()
        {
            // Answering request 1 puts it in the stat and archive lists, where it serves as the
            // non-matching item.
            using (AppForm app = Ui.openApp(1))
            {
                TextBox search = Ui.get<TextBox>(app, "tbSearch");
                search.Text = "Аккумулятор";
                tab(app, 1);
                Assert.True(stat(app, 4).Visible);
                Assert.False(stat(app, 1).Visible);
                tab(app, 2);
                Assert.True(archive(app, 4).Visible);
                Assert.False(archive(app, 1).Visible);
                // Clearing the text shows the items that were filtered out again.
                search.Text = "";
                Assert.True(archive(app, 1).Visible);
            }
        }

        [Fact]
        public void Version_showsTheClientVersion_andALinkOnlyForANewerServerVersion()
        {
            using (AppForm app = Ui.openApp())
            {
                Assert.Equal("Версия клиента: 1.2", Ui.get<Label>(app, "lbVersion").Text);
                LinkLabel link = Ui.get<LinkLabel>(app, "linkNewVersion");
                Ui.wait(() => link.Visible);
                // The link is shown only after the server's version arrives, hence the wait.
                Assert.Contains("1.10", link.Text);
            }

            // The parts are compared as numbers, so 10 beats 2 in the second part, and 1.1.9 loses
            // to 1.2 on that same part; an empty server version is never newer.
            Assert.True(AppForm.isNewerVersion("1.10", "1.2"));
            Assert.True(AppForm.isNewerVersion("2.0", "1.2"));
            Assert.False(AppForm.isNewerVersion("1.2", "1.2"));
            Assert.False(AppForm.isNewerVersion("1.1.9", "1.2"));
            Assert.False(AppForm.isNewerVersion("", "1.2"));
        }

        [Fact]
        public void Requests_answerOneWithAWholePrice_andSeveralAtOnce_movesThemToStatistics()
        {
            using (AppForm app = Ui.openApp())
            {
                RequestItem first = request(app, 1);
                TextBox price = Ui.get<TextBox>(first, "tbPrice");
                // A non-number, an empty text and a decimal must all fail the whole-number check.
                foreach (string wrong in new[] { "abc", "", "15.5" })
                {
                    price.Text = wrong;
                    // The count is exactly 1 because closed is cleared after each attempt.
                    Ui.wait(() => Ui.boxes.Count() == 1, () => Ui.click(first, "btAnswer"));
                    Assert.Equal("Цена должна быть целым числом", Ui.boxes.Single());
                    Ui.closed.Clear();
                }
                // This user's answer count stays at the one answer already in the data file, so no
                // invalid price reached the server.
                Assert.Equal(1, Ui.server.getData()["answers"].Count(a => (int)a["company_user_id"] == 1));

                price.Text = "1500";
                Ui.get<TextBox>(first, "tbComment").Text = "Заберём сегодня";
                Ui.get<CheckBox>(first, "cbInStock").Checked = true;
                Ui.click(first, "btAnswer");
                // An answered request leaves the request list and appears in both the stat and the
                // archive lists.
                Ui.wait(() => request(app, 1) == null && stat(app, 1) != null && archive(app, 1) != null);
                Assert.Contains("Есть\nЦена: 1500р\nКомментарий: Заберём сегодня", stat(app, 1).requestAnswerStatFullString);

                // With nothing selected, the bulk answer only shows a box.
                Ui.wait(() => Ui.boxes.Contains("Выберите запросы"), () => Ui.click(app, "btAnswerSelected"));
                Ui.get<CheckBox>(request(app, 2), "cbSelect").Checked = true;
                Ui.get<CheckBox>(request(app, 3), "cbSelect").Checked = true;
                // This flag answers the selected requests as made to order, which the stat text
                // shows as "Под заказ".
                Ui.get<CheckBox>(app, "cbToOrderSelected").Checked = true;
                Ui.click(app, "btAnswerSelected");
                Ui.wait(() => request(app, 2) == null && request(app, 3) == null && stat(app, 2) != null && stat(app, 3) != null);
                Assert.Contains("Под заказ", stat(app, 3).requestAnswerStatFullString);
            }
        }

        [Fact]
        public void Filter_oneBoxPerProfilePair_defaultOffStartsHidden_uncheckingHidesItsRequests()
        {
            using (AppForm app = Ui.openApp())
            {
                CustomCheckBox[] boxes = Ui.get<FlowLayoutPanel>(app, "flpFilter").Controls.OfType<CustomCheckBox>().ToArray();
                // There is one box for each request type and category pair, six in all.
                Assert.Equal(6, boxes.Length);
                CustomCheckBox phones = boxes[0];
                Assert.Equal("Продать / заложить / Телефоны", phones.Text);
                Assert.Equal(new[] { 1, 1 }, new[] { phones.request_type_id, phones.request_category_id });
                // The last two pairs are off by default, so their requests are hidden from the
                // start.
                Assert.Equal(new[] { true, true, true, true, false, false }, boxes.Select(b => b.Checked));
                Assert.Equal(new[] { 1, 2, 3 }, items<RequestItem>(app, "flpRequests").Where(i => i.Visible).Select(i => i.getRequest().request_id));

                phones.Checked = false;
                Assert.Equal(new[] { 2, 3 }, items<RequestItem>(app, "flpRequests").Where(i => i.Visible).Select(i => i.getRequest().request_id));
                // Checking the sixth box shows request 6, and rechecking phones brings request 1
                // back, with visible items kept in list order.
                boxes[5].Checked = true;
                phones.Checked = true;
                Assert.Equal(new[] { 1, 2, 3, 6 }, items<RequestItem>(app, "flpRequests").Where(i => i.Visible).Select(i => i.getRequest().request_id));
            }
        }

        [Fact]
        public void UserDb_returnsNullForAKeyNeverSet_andTheLastValueForAKeySet()
        {
            // A fresh Guid is a key that cannot already be set in the shared store.
            string key = Guid.NewGuid().ToString();
            Assert.Null(Program.userDb.getReferenceValue(key));
            Program.userDb.setReferenceValue(key, "a");
            Program.userDb.setReferenceValue(key, "b");
            Assert.Equal("b", Program.userDb.getReferenceValue(key));
        }
    }
}
