namespace Core {
    using System.Globalization;

    public static class Localizer {
        /// <summary>
        /// The key of a string resource: the id's own digits, so the same id always gives the same key.
        /// </summary>
        public static string eb(int id) { return id.ToString(CultureInfo.InvariantCulture); }
    }
}
