// Стенд-ин (заглушка) настоящего REST сервера, который здесь недоступен: небольшой HTTP сервер на
// 127.0.0.1, который держит данные в памяти, начиная с data.json, и делает ту же работу, что ждёт
// клиент: вход, проверка ключа, запросы, ответы, статистика, архив, сообщения, профиль, версия.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public class Server
    {
        private readonly JObject data;
        private readonly HttpListener listener = new HttpListener();
        // Выданные ключи переживают перезапуск заглушки, как ключ, сохранённый клиентом.
        private readonly string keysFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stub-keys.txt");
        private readonly Dictionary<string, int> keys = new Dictionary<string, int>();
        private int nextId = 1000;

        public Server(string dataFile)
        {
            data = JObject.Parse(File.ReadAllText(dataFile));
            if (File.Exists(keysFile))
            {
                foreach (string[] line in File.ReadAllLines(keysFile).Select(l => l.Split(' ')).Where(l => l.Length == 2))
                {
                    keys[line[0]] = int.Parse(line[1]);
                }
            }
        }

        public static void Main(string[] args)
        {
            string prefix = "http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8765") + "/";
            new Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")).start(prefix);
            Console.WriteLine("Заглушка сервера слушает " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public JObject getData()
        {
            return data;
        }

        public void start(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = await listener.GetContextAsync();
                    _ = Task.Run(() => handle(context));
                }
            });
        }

        public void stop()
        {
            listener.Stop();
        }

        private JArray list(string name)
        {
            return (JArray)data[name];
        }

        private IEnumerable<JObject> items(string name)
        {
            return list(name).Cast<JObject>();
        }

        private void handle(HttpListenerContext context)
        {
            int status = 200;
            byte[] body;
            string path = context.Request.Url.AbsolutePath;
            // Every path under /assets/requests/ gets the same blank 320 by 240 PNG here, whatever
            // file name is asked for, while a real server returns the stored photo of that
            // request.
            if (path.StartsWith("/assets/requests/"))
            {
                context.Response.ContentType = "image/png";
                using (Bitmap bitmap = new Bitmap(320, 240))
                using (MemoryStream stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Png);
                    body = stream.ToArray();
                }
            }
            else
            {
                JToken result;
                try
                {
                    string input = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    lock (data)
                    {
                        result = route(context.Request.HttpMethod, path, input == "" ? new JObject() : JObject.Parse(input),
                            context.Request.Headers["X-API-KEY"], "http://" + context.Request.Url.Authority, out status);
                    }
                }
                catch (Exception ex)
                {
                    result = error(400, ex.Message, out status);
                }
                context.Response.ContentType = "application/json; charset=utf-8";
                body = Encoding.UTF8.GetBytes(result.ToString());
            }
            context.Response.StatusCode = status;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static JObject error(int code, string message, out int status)
        {
            status = code;
            return new JObject { ["message"] = message, ["status"] = false };
        }

        private JToken route(string method, string path, JObject input, string key, string host, out int status)
        {
            status = 200;
            if (method == "POST" && path == "/api/login")
            {
                JObject found = items("users").FirstOrDefault(u => (string)u["user_login"] == (string)input["user_login"] && (string)u["user_password"] == (string)input["user_password"]);
                if (found == null)
                {
                    return error(401, "Неверный логин или пароль", out status);
                }
                string newKey = Guid.NewGuid().ToString("N");
                keys[newKey] = (int)found["user_id"];
                File.AppendAllText(keysFile, newKey + " " + found["user_id"] + "\n");
                return new JObject { ["X-API-KEY"] = newKey, ["User"] = publicUser(found) };
            }
            int userId;
            if (key == null || !keys.TryGetValue(key, out userId))
            {
                return error(401, "Требуется авторизация", out status);
            }
            JObject user = items("users").First(u => (int)u["user_id"] == userId);
            Match messagesPath = Regex.Match(path, @"^/api/answers/(\d+)/messages$");
            switch (method + " " + (messagesPath.Success ? "/api/answers/{id}/messages" : path))
            {
                case "GET /api/requests":
                    return new JObject { ["requests"] = new JArray(items("requests").Where(r => myAnswer(userId, (int)r["request_id"]) == null).Select(requestOut)) };
                case "POST /api/answers":
                    return addAnswers(user, new[] { (int)input["request_id"] }, input, out status);
                case "POST /api/answers/many":
                    return addAnswers(user, input["request_id"].Select(i => (int)i).ToArray(), input, out status);
                case "GET /api/answers/stat":
                case "GET /api/answers/archive":
                    return new JObject { ["requestAnswers"] = new JArray(items("answers").Where(a => (int)a["company_user_id"] == userId).Select(a => answerOut(a, path.EndsWith("stat")))) };
                case "GET /api/answers/{id}/messages":
                    return messages(userId, int.Parse(messagesPath.Groups[1].Value), out status);
                case "POST /api/answers/messages":
                    JToken thread = messages(userId, (int)input["requests_answer_id"], out status);
                    if (status != 200)
                    {
                        return thread;
                    }
                    if (string.IsNullOrWhiteSpace((string)input["message"]))
                    {
                        return error(400, "Пустое сообщение", out status);
                    }
                    list("messages").Add(new JObject
                    {
                        ["requests_answers_message_id"] = nextId++, ["requests_answer_id"] = input["requests_answer_id"], ["message"] = input["message"],
                        ["date_insert"] = now(), ["message_user_id"] = userId, ["status"] = "1", ["is_closed"] = "0", ["ip_address"] = "127.0.0.1",
                        ["author"] = user["public_name"], ["is_client"] = false
                    });
                    return messages(userId, (int)input["requests_answer_id"], out status);
                case "GET /api/profile":
                    return new JObject
                    {
                        ["user"] = publicUser(user),
                        ["user_types_categories_links"] = new JArray(items("user_types_categories_links").Where(l => (int)l["user_id"] == userId).Select(l =>
                        {
                            JObject link = (JObject)l.DeepClone();
                            link["type"] = name("request_types", "request_type_id", l["request_type_id"]);
                            link["category"] = name("request_categories", "request_category_id", l["request_category_id"]);
                            return link;
                        })),
                        ["request_types"] = list("request_types")
                    };
                case "GET /api/version":
                    JObject version = (JObject)data["version"].DeepClone();
                    version["link"] = host + version["link"];
                    return version;
            }
            return error(404, "Не найдено: " + path, out status);
        }

        private static string now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static JObject publicUser(JObject user)
        {
            JObject result = (JObject)user.DeepClone();
            result.Remove("user_password");
            return result;
        }

        private string name(string table, string idName, JToken id)
        {
            return (string)items(table).First(t => (int)t[idName] == (int)id)["name"];
        }

        private JObject myAnswer(int userId, int requestId)
        {
            return items("answers").FirstOrDefault(a => (int)a["company_user_id"] == userId && (int)a["request_id"] == requestId);
        }

        private JObject requestOut(JObject request)
        {
            JObject result = (JObject)request.DeepClone();
            result["request_type"] = name("request_types", "request_type_id", request["request_type_id"]);
            result["request_category"] = name("request_categories", "request_category_id", request["request_category_id"]);
            return result;
        }

        private JObject answerOut(JObject answer, bool withAllAnswers)
        {
            JObject result = requestOut(items("requests").First(r => (int)r["request_id"] == (int)answer["request_id"]));
            foreach (string field in new[] { "requests_answer_id", "price", "in_stock", "to_order" })
            {
                result[field] = answer[field];
            }
            result["answer"] = answer["comment"];
            result["messages_count"] = items("messages").Count(m => (int)m["requests_answer_id"] == (int)answer["requests_answer_id"]);
            if (withAllAnswers)
            {
                result["all_answers"] = new JArray(items("answers").Where(a => (int)a["request_id"] == (int)answer["request_id"]));
            }
            return result;
        }

        private JToken addAnswers(JObject user, int[] requestIds, JObject input, out int status)
        {
            int userId = (int)user["user_id"];
            if (requestIds.Length == 0 || requestIds.Any(id => !items("requests").Any(r => (int)r["request_id"] == id) || myAnswer(userId, id) != null))
            {
                return error(400, "Запрос не найден или уже отвечен", out status);
            }
            foreach (int requestId in requestIds)
            {
                list("answers").Add(new JObject
                {
                    ["requests_answer_id"] = nextId++, ["company_user_id"] = userId, ["request_id"] = requestId,
                    ["price"] = (int?)input["price"] ?? 0, ["comment"] = (string)input["comment"] ?? "", ["image"] = null,
                    ["in_stock"] = (int)input["in_stock"] == 1 ? "1" : "0", ["to_order"] = (int)input["to_order"] == 1 ? "1" : "0",
                    ["date_insert"] = now(), ["status"] = "1", ["ip_address"] = "127.0.0.1", ["public_name"] = user["public_name"]
                });
            }
            status = 200;
            return new JObject { ["message"] = "Ответ сохранён", ["status"] = true };
        }

        private JToken messages(int userId, int answerId, out int status)
        {
            if (!items("answers").Any(a => (int)a["requests_answer_id"] == answerId && (int)a["company_user_id"] == userId))
            {
                return error(404, "Ответ не найден", out status);
            }
            status = 200;
            return new JObject { ["messages"] = new JArray(items("messages").Where(m => (int)m["requests_answer_id"] == answerId)) };
        }
    }
}
