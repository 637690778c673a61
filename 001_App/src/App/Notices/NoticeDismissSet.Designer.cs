namespace App.Notices
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;

    [DesignerGenerated]
    public sealed class NoticeDismissSet : BindingSet, IComponentConnector
    {
        private NoticeHost host;
        private Fluent.Button dismissButton;
        private bool contentLoaded;

        public NoticeDismissSet(NoticeHost a)
        {
            InitializeComponent();
            host = a;
        }

        private void OnDismissClick(object a, RoutedEventArgs e)
        {
            host.Hide();
        }

        internal Fluent.Button GetDismissButton()
        {
            return dismissButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal void SetDismissButton(Fluent.Button a)
        {
            dismissButton = a;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (contentLoaded)
                return;
            contentLoaded = true;
            Uri resourceLocator = new Uri(StringDecoder.LookupString(-1424980235), UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        internal Delegate CreateEventDelegate(Type a, string e)
        {
            return Delegate.CreateDelegate(a, this, e);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Connect(int a, object e)
        {
            if (a == 1)
            {
                SetDismissButton((Fluent.Button)e);
                GetDismissButton().Click += OnDismissClick;
            }
            else
                contentLoaded = true;
        }
    }
}
