namespace Core {
    public static class Login {
        /// <summary>
        /// Ends the current session; SessionStore.GetSession() has none afterwards.
        /// </summary>
        public static void Logout() { SessionStore.End(); }
    }
}
