namespace Core {
    public static class Login {
        /// <summary>
        /// Ends the current session; SessionStore.ej() has none afterwards.
        /// </summary>
        public static void Logout() { SessionStore.End(); }
    }
}
