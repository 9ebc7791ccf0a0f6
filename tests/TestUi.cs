using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Libs.RestApiLib.RequestModels;
using Xunit;
using zaldator.ru_desktop_win;
using Timer = System.Windows.Forms.Timer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the program's forms on the test thread against the in-process stand-in server:
    /// pumps messages, and closes modal boxes and dialogs, keeping them for the asserts.
    /// </summary>
    static class Ui
    {
        public static readonly List<Form> closed = new List<Form>();
        public static StubServer.Server server;
        /// <summary>Sees each modal form before the closer closes it: its owner may dispose it after.</summary>
        public static Action<Form> seen;

        static Ui()
        {
            reset();
            // Program.Main opens the stores and hooks the error events; the login form it opens is closed.
            UserDbLib.UserDb.getInstance().setReferenceValue("X-API-KEY", "");
            runMain(() => Application.OpenForms.OfType<LoginForm>().FirstOrDefault()?.Close());
        }

        public static IEnumerable<string> boxes => closed.Where(f => f.GetType().Name == "MessageBoxForm").Select(f => get<string>(f, "msgbox_text"));

        public static void reset()
        {
            server?.stop();
            server = new StubServer.Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            server.start("http://127.0.0.1:8766/");
            closed.Clear();
            seen = null;
        }

        public static T get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(o);
                }
            }
            throw new MissingFieldException(name);
        }

        public static void click(object o, string button)
        {
            get<Button>(o, button).PerformClick();
        }

        static Timer closer()
        {
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    seen?.Invoke(form);
                    closed.Add(form);
                    form.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Runs start (which may open a modal box) and pumps messages until done holds.
        /// </summary>
        public static void wait(Func<bool> done, Action start = null)
        {
            using (closer())
            {
                start?.Invoke();
                DateTime end = DateTime.Now.AddSeconds(20);
                while (!done())
                {
                    Assert.True(DateTime.Now < end, "timed out");
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
        }

        public static T result<T>(Task<T> task)
        {
            wait(() => task.IsCompleted);
            return task.Result;
        }

        /// <summary>
        /// Runs Program.Main; step is called on every tick of its message loop. Fails when Main
        /// has not returned in 20 s.
        /// </summary>
        public static void runMain(Action step)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            using (closer())
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    if (DateTime.Now < end)
                    {
                        step();
                        return;
                    }
                    timer.Stop();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Close();
                    }
                };
                timer.Start();
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            Assert.True(DateTime.Now < end, "Program.Main did not return");
        }

        public static string signIn()
        {
            string key = result(Program.restApi.apiLogin(new AuthData { user_login = "company1", user_password = "pass1" })).XApiKey;
            Program.restApi.getRequest().addHeaders("X-API-KEY", key);
            return key;
        }

        /// <summary>
        /// Fresh stand-in data, signed in as company1, AppForm shown with its lists loaded.
        /// </summary>
        public static AppForm openApp(params int[] answeredRequests)
        {
            reset();
            signIn();
            foreach (int requestId in answeredRequests)
            {
                result(Program.restApi.apiSendRequestAnswer(new RequestAnswerData { request_id = requestId, in_stock = 1, price = 100, comment = "ok" }));
            }
            Program.userDb.setReferenceValue("UserLogin", "company1");
            AppForm app = new AppForm();
            app.Show();
            wait(() => get<FlowLayoutPanel>(app, "flpArchive").Controls.Count > 0);
            return app;
        }
    }
}
