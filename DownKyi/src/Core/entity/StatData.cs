namespace Core.entity {
    /// <summary>
    /// The six statistics of the user's page, in the order they are shown.
    /// </summary>
    public sealed class StatData {
        public long[] Counts { get; set; }
    }
}
