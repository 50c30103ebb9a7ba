namespace Core {
    using System;
    using System.IO;
    using System.Text.Json;

    /// <summary>
    /// Holds the current session, which starts as the one saved in settings.json beside the app.
    /// </summary>
    public static class SessionStore {
        static Session current = JsonSerializer.Deserialize<Session>(
            File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "settings.json")),
            new JsonSerializerOptions(JsonSerializerDefaults.Web));

        /// <summary>
        /// The current session, or null once it has ended.
        /// </summary>
        public static Session GetSession() { return current; }

        internal static void End() { current = null; }
    }
}
