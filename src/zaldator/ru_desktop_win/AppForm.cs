/*
 * Runs the main window: loading the form fetches the profile to build filter checkboxes and checks
 * the version, then reloads the requests, statistics and archive lists in that order. Each list is
 * cleared and rebuilt only after its own response arrives. A null response stops the chain, so
 * later lists keep their old contents. Filter checkboxes hide request items, and the search box
 * hides statistics and archive items. Answering a request from its item, answering the checked
 * requests with the button, and closing a chat each call loadLists(false), which reloads the three
 * lists but not the profile.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Libs;
using Libs.RestApiLib.RequestModels;
using Libs.RestApiLib.ResponseModels;

namespace zaldator.ru_desktop_win
{
    /// <summary>
    /// Главное окно: запросы, статистика и архив ответов компании.
    /// </summary>
    public partial class AppForm : Form
    {
        /// <summary>
        /// Holds a value only after showVersion finds a newer server version; until then the link
        /// that uses it stays hidden.
        /// </summary>
        private string newVersionLink;

        public AppForm()
        {
            InitializeComponent();
            lbVersion.Text = StringConstants.ClientVersion + ": " + StringConstants.ClientVersionValue;
            // The stored login is null if it was never saved, and null joins as empty text, so the
            // greeting then reads "Здравствуйте, !".
            setHello(Program.userDb.getReferenceValue(StringConstants.UserLogin));
        }

        public void setHello(string login)
        {
            lbHello.Text = "Здравствуйте, " + login + "!";
        }

        /// <summary>
        /// Версии сравниваются как номера: 1.10 новее, чем 1.2.
        /// </summary>
        public static bool isNewerVersion(string serverVersion, string clientVersion)
        {
            Version server, client;
            // The result is false if either string fails to parse. Version needs at least two
            // parts, so a server value of "2" yields no update link. Missing parts count as lower:
            // "2.0" is older than "2.0.1".
            return Version.TryParse(serverVersion, out server) && Version.TryParse(clientVersion, out client) && server > client;
        }

        private void AppForm_Load(object sender, EventArgs e)
        {
            // Passing true fetches the profile and version once; every reload afterwards passes
            // false.
            loadLists(true);
        }

        /// <summary>
        /// Профиль и версия загружаются только при открытии окна; после пустого ответа сервера
        /// остальные запросы не отправляются.
        /// </summary>
        private async void loadLists(bool withProfile)
        {
            // Because the method is async void, no caller can observe its exceptions, so this
            // catch is the only place they are reported.
            try
            {
                if (withProfile)
                {
                    ProfileResponse profileResponse = await Program.restApi.apiGetProfile();
                    // A null response means RestRequest has already raised an error event; the
                    // method returns without touching any list.
                    if (profileResponse == null)
                    {
                        return;
                    }
                    // The checkboxes must exist before the requests load, because applyFilter
                    // reads them when the request list is rebuilt.
                    fillFilter(profileResponse);
                    // A null version response does not stop loading; showVersion simply skips it.
                    showVersion(await Program.restApi.apiGetVersion());
                }
                RequestsResponse requestsResponse = await Program.restApi.apiGetRequests();
                if (requestsResponse == null || requestsResponse.requests == null)
                {
                    return;
                }
                // The old items are removed only after a usable response, so a failed reload
                // leaves the previous list on screen.
                flpRequests.Controls.Clear();
                foreach (Request request in requestsResponse.requests)
                {
                    RequestItem requestItem = new RequestItem();
                    requestItem.setRequest(request);
                    requestItem.onAnswered += () => loadLists(false);
                    flpRequests.Controls.Add(requestItem);
                }
                // New items start visible, so the current checkbox states are applied again to
                // hide the unchecked type and category pairs.
                applyFilter();

                RequestsAnswersStatResponse statResponse = await Program.restApi.apiGetRequestsAnswersStat();
                // A failure here also skips the archive reload and the search at the end.
                if (statResponse == null || statResponse.requestAnswers == null)
                {
                    return;
                }
                flpStat.Controls.Clear();
                foreach (RequestAnswerStat requestAnswerStat in statResponse.requestAnswers)
                {
                    RequestAnswerStatItem requestAnswerStatItem = new RequestAnswerStatItem();
                    requestAnswerStatItem.setRequestAnswerStat(requestAnswerStat);
                    flpStat.Controls.Add(requestAnswerStatItem);
                }

                RequestsAnswersArchiveResponse archiveResponse = await Program.restApi.apiGetRequestsAnswersArchive();
                if (archiveResponse == null || archiveResponse.requestAnswers == null)
                {
                    return;
                }
                flpArchive.Controls.Clear();
                foreach (RequestAnswerArchive requestAnswerArchive in archiveResponse.requestAnswers)
                {
                    RequestAnswerArchiveItem requestAnswerArchiveItem = new RequestAnswerArchiveItem();
                    requestAnswerArchiveItem.setRequestAnswerArchive(requestAnswerArchive);
                    requestAnswerArchiveItem.btShowChat.Click += (s, a) =>
                    {
                        ChatForm chatForm = new ChatForm();
                        chatForm.requestId = requestAnswerArchiveItem.getRequestId();
                        // A foreach variable is new on each pass, so each button's handler opens
                        // the chat for its own archive entry.
                        chatForm.requestsAnswerId = requestAnswerArchive.requests_answer_id;
                        // После закрытия чата счётчик сообщений в архиве обновляется.
                        chatForm.FormClosed += (cs, ca) => loadLists(false);
                        chatForm.Show();
                    };
                    flpArchive.Controls.Add(requestAnswerArchiveItem);
                }
                // Reapplies the current search text to the freshly built statistics and archive
                // items.
                applySearch();
            }
            catch (Exception ex)
            {
                Program.MsgError(StringConstants.CaptionError, ex.Message);
            }
        }

        /// <summary>
        /// Один флажок на пару тип / категория профиля; тип с default_off выключен сразу.
        /// </summary>
        private void fillFilter(ProfileResponse profileResponse)
        {
            flpFilter.Controls.Clear();
            // A missing link list adds no checkboxes, so applyFilter hides no requests.
            foreach (UserTypesCategoriesLink link in profileResponse.user_types_categories_links ?? Enumerable.Empty<UserTypesCategoriesLink>())
            {
                RequestType requestType = profileResponse.request_types?.Find(t => t.request_type_id == link.request_type_id);
                CustomCheckBox customCheckBox = new CustomCheckBox();
                customCheckBox.AutoSize = true;
                customCheckBox.Text = link.type + " / " + link.category;
                customCheckBox.request_type_id = link.request_type_id;
                customCheckBox.request_category_id = link.request_category_id;
                // A pair whose type is missing from request_types is checked. A type with
                // default_off true starts unchecked, so its requests are hidden at once.
                customCheckBox.Checked = requestType == null || !requestType.default_off;
                // Each toggle checks every request item against all the checkboxes again.
                customCheckBox.CheckedChanged += (s, a) => applyFilter();
                flpFilter.Controls.Add(customCheckBox);
            }
            applyFilter();
        }

        /// <summary>
        /// Скрывает запросы тех пар, чей флажок снят.
        /// </summary>
        private void applyFilter()
        {
            foreach (RequestItem requestItem in flpRequests.Controls)
            {
                Request request = requestItem.getRequest();
                // A request is hidden only when an unchecked box matches both its type and
                // category ids; a request whose pair has no checkbox always stays visible.
                requestItem.Visible = !flpFilter.Controls.OfType<CustomCheckBox>().Any(c => !c.Checked && c.request_type_id == request.request_type_id && c.request_category_id == request.request_category_id);
            }
        }

        private void applySearch()
        {
            foreach (RequestAnswerStatItem requestAnswerStatItem in flpStat.Controls)
            {
                // String.Contains is ordinal and case-sensitive, and empty search text matches
                // every item.
                requestAnswerStatItem.Visible = requestAnswerStatItem.requestAnswerStatFullString.Contains(tbSearch.Text);
            }
            foreach (RequestAnswerArchiveItem requestAnswerArchiveItem in flpArchive.Controls)
            {
                requestAnswerArchiveItem.Visible = requestAnswerArchiveItem.requestAnswerArchiveFullString.Contains(tbSearch.Text);
            }
        }

        private void showVersion(VersionResponse versionResponse)
        {
            if (versionResponse != null && isNewerVersion(versionResponse.version_code, StringConstants.ClientVersionValue))
            {
                newVersionLink = versionResponse.link;
                linkNewVersion.Text = "Доступна новая версия " + versionResponse.version_code;
                linkNewVersion.Visible = true;
            }
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            applySearch();
        }

        private void linkNewVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the server-supplied link through the shell; the link label is visible only
            // after newVersionLink is set.
            Process.Start(newVersionLink);
        }

        private async void btAnswerSelected_Click(object sender, EventArgs e)
        {
            RequestsAnswersData requestsAnswersData = new RequestsAnswersData();
            // The server receives the two options as 1 or 0, and they apply to every selected
            // request.
            requestsAnswersData.in_stock = cbInStockSelected.Checked ? 1 : 0;
            requestsAnswersData.to_order = cbToOrderSelected.Checked ? 1 : 0;
            foreach (RequestItem requestItem in flpRequests.Controls)
            {
                if (requestItem.isSelected())
                {
                    requestsAnswersData.addRequestId(requestItem.getRequest().request_id);
                }
            }
            // With no requests selected, nothing is sent and only the message is shown.
            if (requestsAnswersData.request_id.Count == 0)
            {
                Program.MsgError(StringConstants.CaptionError, "Выберите запросы");
                return;
            }
            try
            {
                // A null result means an error event has already fired, so the lists reload only
                // after a successful send.
                if (await Program.restApi.apiSendRequestsAnswers(requestsAnswersData) != null)
                {
                    loadLists(false);
                }
            }
            catch (Exception ex)
            {
                Program.MsgError(StringConstants.CaptionError, ex.Message);
            }
        }

        /// <summary>
        /// Скрытая форма входа не держит программу: закрытие главного окна завершает её.
        /// </summary>
        private void AppForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exits the whole message loop, including any chat windows that are still open.
            Application.Exit();
        }
    }
}
