// Stands in for the Infragistics WinForms tabbed MDI manager (UltraWinTabbedMdi): the MDI children of
// the parent form fill its client area without borders under a row of tabs, one per child. A click on
// a tab activates its child, the tab's close button closes it, the list button picks any child, and
// TabActivated / TabClosed are raised.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum MdiTabDragStyle { Default, WithinAndAcrossGroups }
    public enum ViewStyle { Default, Office2007 }

    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);

    public class MdiTabEventArgs : EventArgs
    {
        internal MdiTabEventArgs()
        {
        }
    }

    public class MdiTabGroupSettings
    {
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
    }

    public class MdiTabSettings
    {
        public MdiTabDragStyle AllowDrag { get; set; }
    }

    public static class Resources
    {
        private static readonly Infragistics.Shared.ResourceCustomizer customizer = new Infragistics.Shared.ResourceCustomizer();

        public static Infragistics.Shared.ResourceCustomizer Customizer
        {
            get { return customizer; }
        }
    }

    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly List<Form> children = new List<Form>();
        private Form mdiParent;
        private ToolStrip tabStrip;
        private MdiClient mdiClient;
        private Form lastActivated;

        public UltraTabbedMdiManager()
        {
            TabGroupSettings = new MdiTabGroupSettings();
            TabSettings = new MdiTabSettings();
        }

        public UltraTabbedMdiManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public event MdiTabEventHandler TabActivated;
        public event MdiTabEventHandler TabClosed;

        public MdiTabGroupSettings TabGroupSettings { get; private set; }
        public MdiTabSettings TabSettings { get; private set; }
        public DefaultableBoolean AllowNestedTabGroups { get; set; }
        public ViewStyle ViewStyle { get; set; }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null)
                    mdiParent.MdiChildActivate -= OnMdiChildActivate;
                mdiParent = value;
                if (value != null)
                    value.MdiChildActivate += OnMdiChildActivate;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                MdiParent = null;
            base.Dispose(disposing);
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form active = mdiParent.ActiveMdiChild;
            if (active == null || active.IsDisposed)
                return;
            if (!children.Contains(active))
            {
                children.Add(active);
                active.FormBorderStyle = FormBorderStyle.None;
                FitChild(active);
                active.TextChanged += delegate { ShowTabs(); };
                active.FormClosed += OnChildClosed;
            }
            ShowTabs();
            lastActivated = active;
            if (TabActivated != null)
                TabActivated(this, new MdiTabEventArgs());
        }

        /// <summary>Makes the child fill the MDI client area, now and whenever the area is resized.</summary>
        private void FitChild(Form child)
        {
            MdiClient client = child.Parent as MdiClient;
            if (client == null)
                return;
            child.SetBounds(0, 0, client.ClientSize.Width, client.ClientSize.Height);
            if (mdiClient != client)
            {
                mdiClient = client;
                client.Resize += delegate
                {
                    foreach (Form form in children)
                        form.SetBounds(0, 0, client.ClientSize.Width, client.ClientSize.Height);
                };
            }
        }

        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            children.Remove((Form)sender);
            // Raised once the closed child has left the parent, so ActiveMdiChild names the child still open.
            mdiParent.BeginInvoke((MethodInvoker)delegate
            {
                ShowTabs();
                if (TabClosed != null)
                    TabClosed(this, new MdiTabEventArgs());
                // The child activated in place of the closed one counts as activated even where no activation event comes.
                if (mdiParent.ActiveMdiChild != null && mdiParent.ActiveMdiChild != lastActivated)
                    OnMdiChildActivate(mdiParent, EventArgs.Empty);
            });
        }

        /// <summary>Rebuilds the tab row: one tab per child, a close button by the active tab, the list button at the right.</summary>
        private void ShowTabs()
        {
            if (mdiParent == null || mdiParent.IsDisposed)
                return;
            if (tabStrip == null)
            {
                tabStrip = new ToolStrip();
                tabStrip.GripStyle = ToolStripGripStyle.Hidden;
                tabStrip.Dock = DockStyle.Top;
                mdiParent.Controls.Add(tabStrip);
            }
            // Docked last of the edge controls, the tab row sits just above the MDI client area.
            mdiParent.Controls.SetChildIndex(tabStrip, 0);
            ToolStripItem[] old = new ToolStripItem[tabStrip.Items.Count];
            tabStrip.Items.CopyTo(old, 0);
            tabStrip.Items.Clear();
            foreach (ToolStripItem item in old)
                item.Dispose();

            Form active = mdiParent.ActiveMdiChild;
            foreach (Form child in children)
            {
                Form form = child;
                ToolStripButton tab = new ToolStripButton(form.Text);
                tab.Checked = form == active;
                tab.Click += delegate { form.Activate(); };
                tabStrip.Items.Add(tab);
                if (form == active && TabGroupSettings.CloseButtonLocation == TabCloseButtonLocation.Tab)
                {
                    ToolStripButton close = new ToolStripButton("x");
                    close.ToolTipText = "Close";
                    close.Click += delegate { form.Close(); };
                    tabStrip.Items.Add(close);
                }
            }
            if (TabGroupSettings.ShowTabListButton == DefaultableBoolean.True && children.Count > 0)
            {
                ToolStripDropDownButton list = new ToolStripDropDownButton();
                list.Alignment = ToolStripItemAlignment.Right;
                foreach (Form child in children)
                {
                    Form form = child;
                    ToolStripMenuItem item = new ToolStripMenuItem(form.Text);
                    item.Checked = form == active;
                    item.Click += delegate { form.Activate(); };
                    list.DropDownItems.Add(item);
                }
                tabStrip.Items.Add(list);
            }
            tabStrip.Visible = children.Count > 0;
        }
    }
}
