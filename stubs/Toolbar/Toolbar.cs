// Stand-in for the DataDynamics ActiveReports viewer toolbar (not to be had here): the tools of the Viewer
// control, shown on a WinForms ToolStrip. The viewer fills Tools with its built-in tools first; code may add its own.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Toolbar
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(Tool tool) { Tool = tool; }
        public Tool Tool { get; }
    }

    public enum ButtonStyle
    {
        /// <summary>Image and caption (the caption alone when there is no image).</summary>
        TextAndIcon = 0,
        ImageOnly = 1,
        TextOnly = 2,
    }

    /// <summary>A toolbar entry. Property changes show at once on its ToolStrip item.</summary>
    public abstract class Tool
    {
        private int id;
        private bool visible = true, enabled = true;
        private string toolTip = "", caption = "";

        public int Id { get => id; set => id = value; }
        public bool Visible { get => visible; set { visible = value; Apply(); } }
        public bool Enabled { get => enabled; set { enabled = value; Apply(); } }
        public string ToolTip { get => toolTip; set { toolTip = value ?? ""; Apply(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Apply(); } }

        internal Toolbar Owner;
        internal ToolStripItem Item;
        /// <summary>What a built-in tool does when clicked while it still has the Id it was made with.</summary>
        internal Action BuiltInAction;
        internal int BuiltInId;

        internal abstract ToolStripItem CreateItem();

        internal virtual void Apply()
        {
            if (Item == null) return;
            Item.Available = visible;
            Item.Enabled = enabled;
            Item.ToolTipText = toolTip;
        }
    }

    public class Button : Tool
    {
        private ButtonStyle style;
        private int imageIndex = -1;

        public ButtonStyle ButtonStyle { get => style; set { style = value; Apply(); } }
        /// <summary>Index of the button's image in the toolbar's Images, or -1 for none.</summary>
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Apply(); } }

        internal override ToolStripItem CreateItem()
        {
            var b = new ToolStripButton { AutoToolTip = false };
            b.Click += (s, e) => Owner?.OnToolClick(this);
            return b;
        }

        internal override void Apply()
        {
            base.Apply();
            if (Item == null) return;
            var images = Owner?.Images;
            Image image = images != null && imageIndex >= 0 && imageIndex < images.Images.Count ? images.Images[imageIndex] : null;
            Item.Image = image;
            Item.Text = Caption;
            Item.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text
                : style == ButtonStyle.ImageOnly ? ToolStripItemDisplayStyle.Image
                : style == ButtonStyle.TextOnly ? ToolStripItemDisplayStyle.Text
                : ToolStripItemDisplayStyle.ImageAndText;
        }
    }

    /// <summary>A separator line between tool groups.</summary>
    internal class Separator : Tool
    {
        internal override ToolStripItem CreateItem() => new ToolStripSeparator();
    }

    /// <summary>An edit box on the toolbar (zoom and page number); Enter or a pick from the list commits its text.</summary>
    internal class EditTool : Tool
    {
        internal string[] Choices;
        internal int Width = 60;
        internal Action<string> Commit;

        internal string Text
        {
            get => Item?.Text ?? "";
            set { if (Item != null && Item.Text != value) Item.Text = value; }
        }

        internal override ToolStripItem CreateItem()
        {
            ToolStripControlHost item;
            if (Choices != null)
            {
                var combo = new ToolStripComboBox { AutoSize = false, Width = Width };
                combo.Items.AddRange(Choices);
                combo.SelectedIndexChanged += (s, e) => Commit?.Invoke(combo.Text);
                item = combo;
            }
            else item = new ToolStripTextBox { AutoSize = false, Width = Width };
            item.Control.Width = Width;
            item.Overflow = ToolStripItemOverflow.Never; // hosted boxes misdraw in Mono's overflow menu; buttons overflow instead
            item.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                e.Handled = e.SuppressKeyPress = true;
                Commit?.Invoke(item.Text);
            };
            return item;
        }
    }

    public class ToolsCollection
    {
        private readonly List<Tool> tools = new List<Tool>();
        private readonly Toolbar owner;
        internal ToolsCollection(Toolbar owner) { this.owner = owner; }

        public Tool this[int index] => tools[index];

        /// <summary>Appends the tool to the toolbar and returns its index.</summary>
        public int Add(Tool tool)
        {
            tools.Add(tool);
            owner.Attach(tool);
            return tools.Count - 1;
        }
    }

    /// <summary>The viewer's toolbar: its tools, the images they use, and the ToolStrip that shows them.</summary>
    public class Toolbar
    {
        internal Toolbar(ToolStrip strip)
        {
            Strip = strip;
            Images = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            Tools = new ToolsCollection(this);
        }

        internal ToolStrip Strip { get; }
        internal event Action<Tool> ToolClicked;

        public ToolsCollection Tools { get; }
        /// <summary>Images for Button.ImageIndex.</summary>
        public ImageList Images { get; }
        public Font Font { get => Strip.Font; set => Strip.Font = value; }

        internal void Attach(Tool tool)
        {
            tool.Owner = this;
            tool.Item = tool.CreateItem();
            Strip.Items.Add(tool.Item);
            tool.Apply();
        }

        internal void OnToolClick(Tool tool) => ToolClicked?.Invoke(tool);
    }
}
