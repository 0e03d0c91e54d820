// Stand-in for DevExpress (DevExpress.XtraBars and its Docking, Ribbon and Ribbon.Gallery
// namespaces): only the members that the forms call, built on System.Windows.Forms. The ribbon is a
// tab control whose pages hold captioned groups of tool strip buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Handles a click on a bar item.
    /// </summary>
    /// <param name="sender">The item.</param>
    /// <param name="e">The event data.</param>
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// The data of a click on a bar item.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A key combination that clicks a bar item.
    /// </summary>
    public class BarShortcut
    {
        /// <summary>
        /// Creates the shortcut.
        /// </summary>
        /// <param name="key">The keys with their modifiers.</param>
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        /// <summary>Gets the keys with their modifiers.</summary>
        public Keys Key { get; private set; }
    }

    /// <summary>
    /// An item of the ribbon, shown as a tool strip item.
    /// </summary>
    public abstract class BarItem : Component
    {
        /// <summary>Gets or sets the caption.</summary>
        public string Caption
        {
            get { return Link.Text; }
            set { Link.Text = value; }
        }

        /// <summary>Gets or sets the identifier.</summary>
        public int Id { get; set; }

        /// <summary>Gets or sets the name.</summary>
        public string Name { get; set; }

        internal abstract ToolStripItem Link { get; }
    }

    /// <summary>
    /// A button of the ribbon.
    /// </summary>
    public class BarButtonItem : BarItem
    {
        private readonly ToolStripButton button = new ToolStripButton();
        private SuperToolTip superTip;

        /// <summary>
        /// Creates the button.
        /// </summary>
        public BarButtonItem()
        {
            button.Click += delegate { PerformClick(); };
        }

        /// <summary>
        /// Raised when the button is clicked or its shortcut is pressed.
        /// </summary>
        public event ItemClickEventHandler ItemClick;

        /// <summary>Gets or sets whether the button can be used.</summary>
        public bool Enabled
        {
            get { return button.Enabled; }
            set { button.Enabled = value; }
        }

        /// <summary>Gets or sets the small image, shown before the caption.</summary>
        public Image Glyph
        {
            get { return button.Image; }
            set { button.Image = value; }
        }

        /// <summary>Gets or sets the large image, shown above the caption.</summary>
        public Image LargeGlyph
        {
            get { return button.Image; }
            set
            {
                button.Image = value;
                button.TextImageRelation = TextImageRelation.ImageAboveText;
            }
        }

        /// <summary>Gets or sets the shortcut.</summary>
        public BarShortcut ItemShortcut { get; set; }

        /// <summary>Gets or sets the tooltip; its texts are shown one per line.</summary>
        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set
            {
                superTip = value;
                button.ToolTipText = string.Join(Environment.NewLine, value.Items.Select(item => item.Text));
            }
        }

        internal override ToolStripItem Link
        {
            get { return button; }
        }

        internal void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }

    /// <summary>
    /// Settings of the bars.
    /// </summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        /// <summary>
        /// Creates the component in the given container.
        /// </summary>
        /// <param name="container">The form's components.</param>
        public BarAndDockingController(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>Gets the bar settings.</summary>
        public BarProperties PropertiesBar { get; } = new BarProperties();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// Bar settings.
    /// </summary>
    public class BarProperties
    {
        /// <summary>Gets or sets whether items light up under the mouse.</summary>
        public bool AllowLinkLighting { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Docking of panels; the form docks its controls itself.
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        /// <summary>
        /// Creates the component in the given container.
        /// </summary>
        /// <param name="container">The form's components.</param>
        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>Gets or sets the controller.</summary>
        public BarAndDockingController Controller { get; set; }

        /// <summary>Gets or sets the form.</summary>
        public ContainerControl Form { get; set; }

        /// <summary>Gets the type names of the controls kept on top.</summary>
        public List<string> TopZIndexControls { get; } = new List<string>();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Handles a click on a gallery item.
    /// </summary>
    /// <param name="sender">The gallery bar item.</param>
    /// <param name="e">The event data.</param>
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    /// <summary>
    /// The data of a click on a gallery item.
    /// </summary>
    public class GalleryItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the data.
        /// </summary>
        /// <param name="item">The clicked item.</param>
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        /// <summary>Gets the clicked item.</summary>
        public GalleryItem Item { get; private set; }
    }

    /// <summary>
    /// A form with a ribbon, whose button shortcuts work from anywhere in the form.
    /// </summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Gets or sets whether the frame is drawn as glass.</summary>
        public DefaultBoolean AllowFormGlass { get; set; }

        /// <summary>Gets or sets the ribbon.</summary>
        public RibbonControl Ribbon { get; set; }

        /// <summary>Gets or sets the status bar.</summary>
        public RibbonStatusBar StatusBar { get; set; }

        /// <summary>
        /// Clicks the enabled ribbon button whose shortcut is pressed; other keys go on as usual.
        /// </summary>
        /// <param name="msg">The key message.</param>
        /// <param name="keyData">The keys with their modifiers.</param>
        /// <returns>True when a button took the key.</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            BarButtonItem button = Ribbon == null ? null : Ribbon.Items.OfType<BarButtonItem>().FirstOrDefault(
                item => item.Enabled && item.ItemShortcut != null && item.ItemShortcut.Key == keyData);
            if (button == null)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            button.PerformClick();
            return true;
        }
    }

    /// <summary>
    /// The ribbon: a tab for each page.
    /// </summary>
    public class RibbonControl : TabControl
    {
        /// <summary>
        /// Creates the ribbon, docked at the top.
        /// </summary>
        public RibbonControl()
        {
            Dock = DockStyle.Top;
        }

        /// <summary>Gets or sets the key tip of the application button.</summary>
        public string ApplicationButtonKeyTip { get; set; }

        /// <summary>Gets or sets the application's icon.</summary>
        public Image ApplicationIcon { get; set; }

        /// <summary>Gets or sets the controller.</summary>
        public BarAndDockingController Controller { get; set; }

        /// <summary>Gets all items of the ribbon.</summary>
        public List<BarItem> Items { get; } = new List<BarItem>();

        /// <summary>Gets or sets the highest item identifier.</summary>
        public int MaxItemId { get; set; }

        /// <summary>Gets the pages.</summary>
        public TabPageCollection Pages
        {
            get { return TabPages; }
        }

        /// <summary>Gets or sets the page shown.</summary>
        public RibbonPage SelectedPage
        {
            get { return (RibbonPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        /// <summary>Gets or sets the status bar.</summary>
        public RibbonStatusBar StatusBar { get; set; }
    }

    /// <summary>
    /// A page of the ribbon: its groups side by side.
    /// </summary>
    public class RibbonPage : TabPage
    {
        private readonly FlowLayoutPanel groupsPanel = new FlowLayoutPanel();

        /// <summary>
        /// Creates the page.
        /// </summary>
        public RibbonPage()
        {
            groupsPanel.Dock = DockStyle.Fill;
            Controls.Add(groupsPanel);
        }

        /// <summary>Gets the groups.</summary>
        public ControlCollection Groups
        {
            get { return groupsPanel.Controls; }
        }

        /// <summary>Gets or sets the key tip.</summary>
        public string KeyTip { get; set; }
    }

    /// <summary>
    /// A captioned group of ribbon items.
    /// </summary>
    public class RibbonPageGroup : GroupBox
    {
        private readonly ToolStrip toolStrip = new ToolStrip();

        /// <summary>
        /// Creates the group.
        /// </summary>
        public RibbonPageGroup()
        {
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.Dock = DockStyle.None;
            toolStrip.Location = new Point(3, 16);
            Controls.Add(toolStrip);
            AutoSize = true;
            ItemLinks = new BarItemLinkCollection(toolStrip);
        }

        /// <summary>Gets the links to the group's items.</summary>
        public BarItemLinkCollection ItemLinks { get; private set; }

        /// <summary>Gets or sets the key tip.</summary>
        public string KeyTip { get; set; }

        /// <summary>Gets or sets whether the caption has a button.</summary>
        public bool ShowCaptionButton { get; set; }
    }

    /// <summary>
    /// The items shown in a ribbon group.
    /// </summary>
    public class BarItemLinkCollection
    {
        private readonly ToolStrip toolStrip;

        internal BarItemLinkCollection(ToolStrip toolStrip)
        {
            this.toolStrip = toolStrip;
        }

        /// <summary>
        /// Shows an item in the group.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(BarItem item)
        {
            toolStrip.Items.Add(item.Link);
        }

        /// <summary>
        /// Shows an item in the group, after a separator where it begins a new part.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="beginGroup">Whether a separator comes first.</param>
        public void Add(BarItem item, bool beginGroup)
        {
            if (beginGroup)
            {
                toolStrip.Items.Add(new ToolStripSeparator());
            }

            Add(item);
        }
    }

    /// <summary>
    /// The status bar at the bottom of a ribbon form.
    /// </summary>
    public class RibbonStatusBar : StatusStrip
    {
        /// <summary>Gets or sets the ribbon.</summary>
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>
    /// A ribbon item that drops down its gallery's items.
    /// </summary>
    public class RibbonGalleryBarItem : BarItem
    {
        private readonly ToolStripDropDownButton button = new ToolStripDropDownButton();

        /// <summary>
        /// Creates the item.
        /// </summary>
        public RibbonGalleryBarItem()
        {
            button.DropDownOpening += delegate { FillDropDown(); };
        }

        /// <summary>
        /// Raised when an item of the gallery is clicked.
        /// </summary>
        public event GalleryItemClickEventHandler GalleryItemClick;

        /// <summary>Gets the gallery.</summary>
        public RibbonGallery Gallery { get; } = new RibbonGallery();

        internal override ToolStripItem Link
        {
            get { return button; }
        }

        private void FillDropDown()
        {
            button.DropDownItems.Clear();
            foreach (GalleryItem item in Gallery.Groups.SelectMany(group => group.Items))
            {
                GalleryItem clickedItem = item;
                ToolStripItem menuItem = button.DropDownItems.Add(item.Caption, item.Image, delegate
                {
                    GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(clickedItem));
                });
                menuItem.ToolTipText = item.Hint;
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    /// <summary>
    /// The gallery of a ribbon item: groups of items with images.
    /// </summary>
    public class RibbonGallery
    {
        /// <summary>Gets the groups.</summary>
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();

        /// <summary>Gets or sets the number of columns.</summary>
        public int ColumnCount { get; set; }

        /// <summary>Gets or sets the number of rows.</summary>
        public int RowCount { get; set; }

        /// <summary>Gets or sets the size of the images.</summary>
        public Size ImageSize { get; set; }

        /// <summary>Gets or sets the size of the images under the mouse.</summary>
        public Size HoverImageSize { get; set; }

        /// <summary>Gets or sets whether other images are shown under the mouse.</summary>
        public bool AllowHoverImages { get; set; }

        /// <summary>Gets or sets whether the images under the mouse keep one size.</summary>
        public bool FixedHoverImageSize { get; set; }
    }

    /// <summary>
    /// A group of gallery items.
    /// </summary>
    public class GalleryItemGroup
    {
        /// <summary>Gets or sets the caption.</summary>
        public string Caption { get; set; }

        /// <summary>Gets the items.</summary>
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    /// <summary>
    /// An item of a gallery.
    /// </summary>
    public class GalleryItem
    {
        /// <summary>Gets or sets the caption.</summary>
        public string Caption { get; set; }

        /// <summary>Gets or sets the hint shown under the mouse.</summary>
        public string Hint { get; set; }

        /// <summary>Gets or sets the image.</summary>
        public Image Image { get; set; }

        /// <summary>Gets or sets the image shown under the mouse.</summary>
        public Image HoverImage { get; set; }
    }
}
