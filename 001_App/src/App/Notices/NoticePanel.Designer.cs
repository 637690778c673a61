namespace App.Notices
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;

    [DesignerGenerated]
    public sealed class NoticePanel : UserControl, IComponentConnector, IStyleConnector
    {
        public static readonly DependencyProperty CustomMarkupProperty = DependencyProperty.Register(StringDecoder.LookupString(-1424888093), typeof(object), typeof(NoticePanel), new FrameworkPropertyMetadata(string.Empty));
        public static readonly DependencyProperty PersistentIdProperty = DependencyProperty.Register(StringDecoder.LookupString(-1424888066), typeof(string), typeof(NoticePanel), new FrameworkPropertyMetadata(string.Empty));
        public static readonly DependencyProperty CanBePermanentlyHiddenProperty = DependencyProperty.Register(StringDecoder.LookupString(-1424888055), typeof(Visibility), typeof(NoticePanel), new FrameworkPropertyMetadata(Visibility.Visible));
        private NoticePanel parentPanel;
        private bool contentLoaded;

        public NoticePanel()
        {
            Loaded += HideIfDismissed;
            InitializeComponent();
        }

        public void HideIfDismissed(object a, EventArgs e)
        {
            string section = StringDecoder.LookupString(-1424888018);
            string persistentId = PersistentId;
            string state = StringDecoder.LookupString(-1424885960);

            lock (CacheRegistry.fyp)
            {
                Dictionary<string, string> entries;
                string value;
                if (CacheRegistry.fym.TryGetValue(section, out entries) && entries.TryGetValue(persistentId, out value))
                {
                    state = value;
                }
            }

            if (Operators.CompareString(state, StringDecoder.LookupString(-1424885952), false) != 0)
                return;
            Visibility = Visibility.Collapsed;
        }

        public object CustomMarkup
        {
            get
            {
                return GetValue(CustomMarkupProperty);
            }
            set
            {
                SetValue(CustomMarkupProperty, RuntimeHelpers.GetObjectValue(value));
            }
        }

        public string PersistentId
        {
            get
            {
                object[] Arguments = new object[1];
                Arguments[0] = this;
                return (string)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "[@!ALT:VTL", Arguments);
            }
            set
            {
                object[] Arguments = new object[2];
                Arguments[0] = this;
                Arguments[1] = value;
                ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "*gi@_T:VTB", Arguments);
            }
        }

        public Visibility CanBePermanentlyHidden
        {
            get
            {
                object[] Arguments = new object[1];
                Arguments[0] = this;
                return (Visibility)ResourceLoader.GetInstance().cav(ResourceLoader.GetStream(), "[$[8KT:VU$", Arguments);
            }
            set
            {
                object[] Arguments = new object[2];
                Arguments[0] = this;
                Arguments[1] = value;
                ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "6(\"(-T:VTu", Arguments);
            }
        }

        private void HideOnClick(object a, MouseButtonEventArgs e)
        {
            Visibility = Visibility.Collapsed;
        }

        private void OnDismissChecked(object a, RoutedEventArgs e)
        {
            object[] Arguments = new object[3];
            Arguments[0] = this;
            Arguments[1] = a;
            Arguments[2] = e;
            ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "$^d?LT:VTp", Arguments);
        }

        internal NoticePanel GetParentPanel()
        {
            return parentPanel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal void SetParentPanel(NoticePanel a)
        {
            parentPanel = a;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (contentLoaded)
                return;
            contentLoaded = true;
            Uri resourceLocator = new Uri(StringDecoder.LookupString(-1424888015), UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Connect(int a, object e)
        {
            if (a == 1)
                SetParentPanel((NoticePanel)e);
            else
                contentLoaded = true;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IStyleConnector.Connect(int a, object e)
        {
            switch (a)
            {
                case 2:
                    ((CheckBox)e).Checked += OnDismissChecked;
                    break;
                case 3:
                    ((UIElement)e).MouseUp += HideOnClick;
                    break;
            }
        }
    }
}
