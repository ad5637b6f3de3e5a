// Stands in for the Infragistics WinForms toolbars (UltraWinToolbars): the ribbon's tabs, groups,
// contextual tab groups, application menu and tool areas. Ribbon.Tabs and ContextualTabGroups hold
// the manager's own tabs plus copies of those of the MDI child merged into it (Underlying* name the
// originals).
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Property setters and keyed collections report each change to the owning manager through
    /// RequestBuild, and a change to a ribbon's own tab or contextual group collection also makes
    /// the Ribbon drop its resolved Tabs and ContextualTabGroups. Those lists are rebuilt lazily on
    /// next read by Resolve. It merges each own tab with MergedChild's tab of the same key and
    /// appends copies of child-only tabs and child-only contextual groups. Unpaired own tabs and
    /// all own contextual groups stay the originals, and merged groups share their source's
    /// ToolsCollection rather than copying tools.
    /// </summary>
    public enum FileMenuStyle { Default, ViewMenuItems }

    public class RibbonGroup : IToolsOwner
    {
        private string caption;

        public RibbonGroup(string key)
        {
            Key = key;
            Tools = new ToolsCollection(this);
        }

        public string Key { get; private set; }
        public string Caption { get { return caption ?? Key; } set { caption = value; Changed(); } }
        public ToolsCollection Tools { get; private set; }
        public string DialogBoxLauncherKey { get; set; }

        /// <summary>The manager's own group this merged group shows.</summary>
        public RibbonGroup UnderlyingGroup { get; private set; }

        /// <summary>The MDI child's group this merged group shows.</summary>
        public RibbonGroup UnderlyingMdiGroup { get; private set; }

        internal RibbonTab Tab;

        UltraToolbarsManager IToolsOwner.Manager
        {
            get { return Tab == null || Tab.Ribbon == null ? null : Tab.Ribbon.Manager; }
        }

        private void Changed()
        {
            if (Tab != null && Tab.Ribbon != null)
                Tab.Ribbon.Manager.RequestBuild();
        }

        /// <summary>A copy for a merged tab that shows the same tools as the original.</summary>
        internal static RibbonGroup Merged(RibbonGroup source, bool fromMdiChild)
        {
            RibbonGroup copy = new RibbonGroup(source.Key);
            copy.caption = source.Caption;
            copy.DialogBoxLauncherKey = source.DialogBoxLauncherKey;
            copy.Tools = source.Tools;
            if (fromMdiChild)
                copy.UnderlyingMdiGroup = source;
            else
                copy.UnderlyingGroup = source;
            return copy;
        }
    }

    public class RibbonGroupCollection : ShellKeyedCollection<RibbonGroup>
    {
        private readonly RibbonTab owner;

        internal RibbonGroupCollection(RibbonTab owner)
        {
            this.owner = owner;
        }

        internal override string KeyOf(RibbonGroup item)
        {
            return item.Key;
        }

        internal override void OnAdded(RibbonGroup item)
        {
            item.Tab = owner;
        }

        internal override void OnChanged()
        {
            if (owner.Ribbon != null)
                owner.Ribbon.Manager.RequestBuild();
        }
    }

    public class RibbonTab
    {
        private string caption;

        public RibbonTab(string key)
        {
            Key = key;
            Groups = new RibbonGroupCollection(this);
        }

        internal readonly string Key;
        internal Ribbon Ribbon;

        public string Caption
        {
            get { return caption ?? Key; }
            set
            {
                caption = value;
                if (Ribbon != null)
                    Ribbon.Manager.RequestBuild();
            }
        }

        public RibbonGroupCollection Groups { get; private set; }
        public string ContextualTabGroupKey { get; set; }

        /// <summary>The original tab this merged tab shows.</summary>
        public RibbonTab UnderlyingTab { get; private set; }

        /// <summary>A merged tab: the manager's own tab (if any) with the MDI child's groups after its own.</summary>
        internal static RibbonTab Merged(RibbonTab own, RibbonTab mdi, Ribbon ribbon)
        {
            RibbonTab source = own ?? mdi;
            RibbonTab copy = new RibbonTab(source.Key);
            copy.caption = source.Caption;
            copy.ContextualTabGroupKey = source.ContextualTabGroupKey;
            copy.UnderlyingTab = source;
            copy.Ribbon = ribbon;
            if (own != null)
            {
                foreach (RibbonGroup group in own.Groups)
                    copy.Groups.AddItem(RibbonGroup.Merged(group, false));
            }
            foreach (RibbonGroup group in mdi.Groups)
                copy.Groups.AddItem(RibbonGroup.Merged(group, true));
            return copy;
        }
    }

    public class RibbonTabsCollection : ShellKeyedCollection<RibbonTab>
    {
        private readonly Ribbon owner;

        internal RibbonTabsCollection(Ribbon owner)
        {
            this.owner = owner;
        }

        internal override string KeyOf(RibbonTab item)
        {
            return item.Key;
        }

        internal override void OnAdded(RibbonTab item)
        {
            if (owner != null)
                item.Ribbon = owner;
        }

        internal override void OnChanged()
        {
            if (owner != null)
                owner.Invalidate();
        }
    }

    public class ContextualTabGroup
    {
        private string caption;

        public ContextualTabGroup(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        public string Caption
        {
            get { return caption ?? Key; }
            set
            {
                caption = value;
                if (Ribbon != null)
                    Ribbon.Manager.RequestBuild();
            }
        }

        /// <summary>The MDI child's contextual tab group this merged one shows.</summary>
        public ContextualTabGroup UnderlyingContextualTabGroup { get; private set; }

        internal Ribbon Ribbon;

        internal ContextualTabGroup Merged(Ribbon ribbon)
        {
            ContextualTabGroup copy = new ContextualTabGroup(Key);
            copy.caption = Caption;
            copy.UnderlyingContextualTabGroup = this;
            copy.Ribbon = ribbon;
            return copy;
        }
    }

    public class ContextualTabGroupsCollection : ShellKeyedCollection<ContextualTabGroup>
    {
        private readonly Ribbon owner;

        internal ContextualTabGroupsCollection(Ribbon owner)
        {
            this.owner = owner;
        }

        internal override string KeyOf(ContextualTabGroup item)
        {
            return item.Key;
        }

        internal override void OnAdded(ContextualTabGroup item)
        {
            if (owner != null)
                item.Ribbon = owner;
        }

        internal override void OnChanged()
        {
            if (owner != null)
                owner.Invalidate();
        }
    }

    /// <summary>A place on the ribbon (application menu areas, footer, tab row) that holds tools.</summary>
    public abstract class RibbonToolArea : IToolsOwner
    {
        private readonly Ribbon ribbon;

        internal RibbonToolArea(Ribbon ribbon)
        {
            this.ribbon = ribbon;
            NonInheritedTools = new ToolsCollection(this);
        }

        public ToolsCollection NonInheritedTools { get; private set; }

        UltraToolbarsManager IToolsOwner.Manager
        {
            get { return ribbon.Manager; }
        }
    }

    public class ApplicationMenuArea : RibbonToolArea
    {
        internal ApplicationMenuArea(Ribbon ribbon)
            : base(ribbon)
        {
        }

        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
    }

    public class ApplicationMenuFooterToolbar : RibbonToolArea
    {
        internal ApplicationMenuFooterToolbar(Ribbon ribbon)
            : base(ribbon)
        {
        }
    }

    public class TabItemToolbar : RibbonToolArea
    {
        internal TabItemToolbar(Ribbon ribbon)
            : base(ribbon)
        {
        }
    }

    public class ApplicationMenu
    {
        internal ApplicationMenu(Ribbon ribbon)
        {
            ToolAreaLeft = new ApplicationMenuArea(ribbon);
            ToolAreaRight = new ApplicationMenuArea(ribbon);
            FooterToolbar = new ApplicationMenuFooterToolbar(ribbon);
        }

        public ApplicationMenuArea ToolAreaLeft { get; private set; }
        public ApplicationMenuArea ToolAreaRight { get; private set; }
        public ApplicationMenuFooterToolbar FooterToolbar { get; private set; }
    }

    public class QuickAccessToolbar
    {
        public bool Visible { get; set; }
    }

    public class Ribbon
    {
        private RibbonTabsCollection tabs;
        private ContextualTabGroupsCollection contextualTabGroups;
        private RibbonTab selectedTab;
        private bool isMinimized, visible;

        internal readonly UltraToolbarsManager Manager;

        internal Ribbon(UltraToolbarsManager manager)
        {
            Manager = manager;
            NonInheritedRibbonTabs = new RibbonTabsCollection(this);
            NonInheritedContextualTabGroups = new ContextualTabGroupsCollection(this);
            ApplicationMenu = new ApplicationMenu(this);
            QuickAccessToolbar = new QuickAccessToolbar();
            TabItemToolbar = new TabItemToolbar(this);
        }

        public RibbonTabsCollection NonInheritedRibbonTabs { get; private set; }
        public ContextualTabGroupsCollection NonInheritedContextualTabGroups { get; private set; }
        public ApplicationMenu ApplicationMenu { get; private set; }
        public QuickAccessToolbar QuickAccessToolbar { get; private set; }
        public TabItemToolbar TabItemToolbar { get; private set; }
        public FileMenuStyle FileMenuStyle { get; set; }
        public Image ApplicationMenuButtonImage { get; set; }

        public bool Visible { get { return visible; } set { visible = value; Manager.RequestBuild(); } }
        public bool IsMinimized { get { return isMinimized; } set { isMinimized = value; Manager.RequestBuild(); } }

        /// <summary>The tabs shown: the manager's own and those merged from the active MDI child.</summary>
        public RibbonTabsCollection Tabs
        {
            get
            {
                if (tabs == null)
                    Resolve();
                return tabs;
            }
        }

        public ContextualTabGroupsCollection ContextualTabGroups
        {
            get
            {
                if (contextualTabGroups == null)
                    Resolve();
                return contextualTabGroups;
            }
        }

        /// <summary>A tab of Tabs; a tab given from an earlier merge selects the shown tab of the same key.</summary>
        public RibbonTab SelectedTab
        {
            get
            {
                if (selectedTab == null || !Tabs.List.Contains(selectedTab))
                    selectedTab = Tabs.List.Find(tab => selectedTab != null && tab.Key == selectedTab.Key) ?? (Tabs.Count > 0 ? Tabs[0] : null);
                return selectedTab;
            }
            set
            {
                RibbonTab shown = value == null || Tabs.List.Contains(value) ? value : Tabs.Find(value.Key);
                if (shown != null || value == null)
                    selectedTab = shown;
                Manager.RequestBuild();
            }
        }

        internal void Invalidate()
        {
            tabs = null;
            contextualTabGroups = null;
            Manager.RequestBuild();
        }

        private void Resolve()
        {
            UltraToolbarsManager child = Manager.MergedChild;
            List<RibbonTab> childTabs = child == null ? new List<RibbonTab>() : child.Ribbon.NonInheritedRibbonTabs.List;
            tabs = new RibbonTabsCollection(null);
            foreach (RibbonTab tab in NonInheritedRibbonTabs)
            {
                RibbonTab mdi = childTabs.Find(t => t.Key == tab.Key);
                tabs.AddItem(mdi == null ? tab : RibbonTab.Merged(tab, mdi, this));
            }
            foreach (RibbonTab mdi in childTabs)
            {
                if (!NonInheritedRibbonTabs.Exists(mdi.Key))
                    tabs.AddItem(RibbonTab.Merged(null, mdi, this));
            }
            contextualTabGroups = new ContextualTabGroupsCollection(null);
            foreach (ContextualTabGroup group in NonInheritedContextualTabGroups)
                contextualTabGroups.AddItem(group);
            if (child != null)
            {
                foreach (ContextualTabGroup group in child.Ribbon.NonInheritedContextualTabGroups)
                {
                    if (!contextualTabGroups.Exists(group.Key))
                        contextualTabGroups.AddItem(group.Merged(this));
                }
            }
        }
    }
}
