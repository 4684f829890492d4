// Replacement of the Infragistics toolbars manager (a ToolStrip in DockWithinContainer), written from the forms' calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle { DefaultForToolType, TextOnlyAlways }
    public enum ToolbarStyle { Default, Office2003 }
    public enum DockedPosition { Left, Right, Top, Bottom }

    public class AppearancesSmall
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>Properties shared by a toolbar's tool and the manager's tool of the same key; Visible shows or hides its items.</summary>
    public class SharedProps
    {
        private bool visible = true;
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        public string Caption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public int Width { get; set; }
        public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
        public bool Visible
        {
            get { return visible; }
            set { visible = value; foreach (var i in Items) i.Visible = value; }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
        public int Width { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedProps { get; internal set; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        internal virtual ToolStripItem CreateItem(ToolBase root) => new ToolStripLabel(SharedProps.Caption);
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
        internal override ToolStripItem CreateItem(ToolBase root) => new ToolStripButton(SharedProps.Caption) { DisplayStyle = ToolStripItemDisplayStyle.Text };
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public Control Control { get; set; }
        internal override ToolStripItem CreateItem(ToolBase root)
        {
            var control = Control ?? (root as ControlContainerTool)?.Control;
            if (control == null) return base.CreateItem(root);
            int width = InstanceProps.Width > 0 ? InstanceProps.Width : SharedProps.Width;
            return new ToolStripControlHost(control) { AutoSize = width <= 0, Width = width > 0 ? width : control.Width };
        }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public string Text { get; set; }
        public KeyedList<ToolBase> Tools { get; } = new KeyedList<ToolBase>(t => t.Key);
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsDockArea : Control
    {
        /// <summary>
        /// The dock area stays hidden and holds nothing in this stub, unlike the library, whose
        /// dock areas show the docked toolbars; here the single ToolStrip built by EndInit is added
        /// to DockWithinContainer instead.
        /// </summary>
        public UltraToolbarsDockArea() { Visible = false; }
        public DockedPosition DockedPosition { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; set; }
    }

    /// <summary>At EndInit puts a ToolStrip of Toolbars[0]'s tools (item Name = tool key) into DockWithinContainer; a button's Click raises ToolClick.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private ToolStrip strip;
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }

        public event ToolClickEventHandler ToolClick;
        public KeyedList<UltraToolbar> Toolbars { get; } = new KeyedList<UltraToolbar>(t => t.Key);
        public KeyedList<ToolBase> Tools { get; } = new KeyedList<ToolBase>(t => t.Key);
        public Control DockWithinContainer { get; set; }
        public int DesignerFlags { get; set; }
        public bool LockToolbars { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public ToolbarStyle Style { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            if (strip != null || DockWithinContainer == null || Toolbars.Count == 0) return;
            strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            // Only the first toolbar becomes items in this stub, whereas the library shows every
            // toolbar in Toolbars; this stub also ignores each toolbar's DockedRow and
            // DockedColumn, as well as the manager's Style and LockToolbars.
            foreach (var tool in Toolbars[0].Tools)
            {
                var root = Tools.Find(t => t.Key == tool.Key);
                if (root != null) tool.SharedProps = root.SharedProps;
                if (tool.InstanceProps.IsFirstInGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                var item = tool.CreateItem(root);
                item.Name = tool.Key;
                item.Visible = tool.SharedProps.Visible;
                tool.SharedProps.Items.Add(item);
                if (tool is ButtonTool) item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
                strip.Items.Add(item);
            }
            DockWithinContainer.Controls.Add(strip);
        }
    }
}
