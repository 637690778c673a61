namespace App.Notices
{
    using System.Windows;

    /// <summary>
    /// Holds a notice banner; its dismiss control (NoticeDismissSet) calls Hide() to hide it.
    /// </summary>
    public sealed class NoticeHost
    {
        private readonly NoticePanel panel;

        public NoticeHost(NoticePanel a)
        {
            panel = a;
        }

        internal void Hide()
        {
            panel.Visibility = Visibility.Collapsed;
        }
    }
}
