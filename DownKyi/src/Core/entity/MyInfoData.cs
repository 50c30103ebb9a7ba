namespace Core.entity {
    /// <summary>
    /// The user's card: who they are, their level and experience, and their coins.
    /// </summary>
    public sealed class MyInfoData {
        public long Mid { get; set; }

        public string Name { get; set; }

        public int Level { get; set; }

        public int CurrentExp { get; set; }

        public int NextExp { get; set; }

        public double Coins { get; set; }
    }
}
