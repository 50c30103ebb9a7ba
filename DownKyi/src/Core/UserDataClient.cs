namespace Core {
    using System;
    using System.IO;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text.Json;
    using Core.entity;

    /// <summary>
    /// Fetches a session's user data from its user-data server. The calls block, so they belong on
    /// a loader thread; a refused session or an unreachable server throws HttpRequestException, a
    /// server that does not answer within the client's timeout TaskCanceledException.
    /// </summary>
    public sealed class UserDataClient {
        static readonly HttpClient Http = new HttpClient();
        static readonly JsonSerializerOptions Options = new JsonSerializerOptions(JsonSerializerDefaults.Web);

        readonly Session session;

        public UserDataClient(Session session) { this.session = session; }

        public MyInfoData GetMyInfo() { return this.Get<MyInfoData>("myinfo"); }

        public NavData GetNav() { return this.Get<NavData>("nav"); }

        public UserSettingsData GetSettings() { return this.Get<UserSettingsData>("settings"); }

        public StatData GetStat() { return this.Get<StatData>("stat"); }

        T Get<T>(string path) {
            using (var request = new HttpRequestMessage(HttpMethod.Get, new Uri(this.session.Server, path))) {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", this.session.Token);
                using (HttpResponseMessage response = Http.Send(request)) {
                    response.EnsureSuccessStatusCode();
                    using (Stream body = response.Content.ReadAsStream()) {
                        return JsonSerializer.Deserialize<T>(body, Options);
                    }
                }
            }
        }
    }
}
