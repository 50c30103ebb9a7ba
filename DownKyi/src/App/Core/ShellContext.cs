namespace Core {
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>
    /// What the pages share: the frame that shows the current page and the pages it can show, keyed
    /// by Localizer.eb of their id.
    /// </summary>
    public sealed class ShellContext {
        public Frame PageFrame;

        public readonly Dictionary<string, object> Pages = new Dictionary<string, object>();
    }
}
