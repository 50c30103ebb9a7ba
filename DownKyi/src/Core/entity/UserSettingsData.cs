namespace Core.entity {
    /// <summary>
    /// The colours the user chose for the page, as colour strings such as #FF2D2D30.
    /// </summary>
    public sealed class UserSettingsData {
        public string Background { get; set; }

        public string Highlight { get; set; }
    }
}
