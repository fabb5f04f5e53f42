// Stand-in for the Infragistics docking controls (Infragistics.Win.UltraWinDock), built on plain Windows
// Forms containers. The dock manager only keeps its settings; the docking area and its windows do the
// layout. The real library cannot be had here.
namespace Infragistics.Win.UltraWinDock
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinTabs;

    public enum DockedLocation
    {
        DockedRight,
        DockedBottom
    }

    public enum ChildPaneStyle
    {
        TabGroup
    }

    public enum DockAreaLayoutStyle
    {
        FillContainer
    }

    public enum Location
    {
        Bottom
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private readonly List<DockAreaPane> dockAreas = new List<DockAreaPane>();
        private readonly GroupSettings defaultGroupSettings = new GroupSettings();
        private readonly PaneSettings defaultPaneSettings = new PaneSettings();

        public UltraDockManager(IContainer container)
        {
            container.Add(this);
        }

        public List<DockAreaPane> DockAreas
        {
            get { return this.dockAreas; }
        }

        public GroupSettings DefaultGroupSettings
        {
            get { return this.defaultGroupSettings; }
        }

        public PaneSettings DefaultPaneSettings
        {
            get { return this.defaultPaneSettings; }
        }

        public Control HostControl { get; set; }

        public DockAreaLayoutStyle LayoutStyle { get; set; }

        public bool ShowCloseButton { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }

        public TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        private readonly List<DockablePaneBase> panes = new List<DockablePaneBase>();

        /// <summary>
        /// Location and id are ignored here, unlike Infragistics, where they set the area's docked
        /// side and its identity in the layout.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
        }

        public List<DockablePaneBase> Panes
        {
            get { return this.panes; }
        }

        /// <summary>
        /// Stored only here; in Infragistics, TabGroup shows the child panes as tabs.
        /// </summary>
        public ChildPaneStyle ChildPaneStyle { get; set; }

        public Size UnfilledSize { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// All ids and indexes are ignored here, unlike Infragistics, which uses them to place the
        /// pane under its parent group and dock area.
        /// </summary>
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockAreaId, int dockAreaIndex)
        {
        }

        public Control Control { get; set; }

        public string Key { get; set; }

        public Rectangle OriginalControlBounds { get; set; }
    }

    /// <summary>
    /// Stacks its windows top to bottom in the order they were added; each keeps its height and the
    /// last one fills the rest.
    /// </summary>
    public class WindowDockingArea : Control
    {
        public UltraDockManager Owner { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int top = 0;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                Control window = this.Controls[i];
                int height = i == this.Controls.Count - 1 ? Math.Max(0, this.Height - top) : window.Height;
                window.SetBounds(0, top, this.Width, height);
                top += height;
            }
        }
    }

    /// <summary>
    /// Holds one pane's control, which fills it.
    /// </summary>
    public class DockableWindow : Control
    {
        public UltraDockManager Owner { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            e.Control.Dock = DockStyle.Fill;
            base.OnControlAdded(e);
        }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
