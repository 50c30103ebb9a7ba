namespace Core.entity {
    /// <summary>
    /// The counters beside the user's card.
    /// </summary>
    public sealed class NavData {
        public long Score { get; set; }

        public string Rank { get; set; }

        public double Gold { get; set; }

        public double Diamond { get; set; }

        public string Time { get; set; }
    }
}
