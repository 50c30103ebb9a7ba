namespace Core {
    using System;

    /// <summary>
    /// A signed-in session: the user-data server it belongs to and the token that server knows it by.
    /// </summary>
    public sealed class Session {
        public Uri Server { get; set; }

        public string Token { get; set; }
    }
}
