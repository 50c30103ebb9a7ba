namespace Core {
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>
    /// What the pages share: the frame that shows the current page (zz) and the pages it can show,
    /// keyed by Localizer.eb of their id (zt).
    /// </summary>
    public sealed class ShellContext {
        public Frame zz;

        public readonly Dictionary<string, object> zt = new Dictionary<string, object>();
    }
}
