// Stand-in for DevExpress (DevExpress.Utils, DevExpress.Skins, DevExpress.LookAndFeel): only the
// members that the forms call, built on System.Windows.Forms. Skin painting is not rebuilt.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// A boolean option.
    /// </summary>
    public enum DefaultBoolean
    {
        /// <summary>Off.</summary>
        False
    }

    /// <summary>
    /// The look of an element.
    /// </summary>
    public class AppearanceObject
    {
        /// <summary>Gets or sets the font.</summary>
        public Font Font { get; set; }

        /// <summary>Gets or sets the image.</summary>
        public Image Image { get; set; }

        /// <summary>Gets which of the settings are used.</summary>
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>
    /// Which appearance settings are used.
    /// </summary>
    public class AppearanceOptions
    {
        /// <summary>Gets or sets whether the font is used.</summary>
        public bool UseFont { get; set; }

        /// <summary>Gets or sets whether the image is used.</summary>
        public bool UseImage { get; set; }
    }

    /// <summary>
    /// A tooltip made of several items, shown as their texts one per line.
    /// </summary>
    public class SuperToolTip
    {
        /// <summary>Gets the items.</summary>
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
    }

    /// <summary>
    /// One line of a tooltip.
    /// </summary>
    public class BaseToolTipItem
    {
        /// <summary>Gets or sets the text.</summary>
        public string Text { get; set; }
    }

    /// <summary>
    /// The title line of a tooltip.
    /// </summary>
    public class ToolTipTitleItem : BaseToolTipItem
    {
        /// <summary>Gets the appearance.</summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Gets or sets the image.</summary>
        public Image Image { get; set; }
    }

    /// <summary>
    /// A text line of a tooltip.
    /// </summary>
    public class ToolTipItem : BaseToolTipItem
    {
        /// <summary>Gets or sets the indent.</summary>
        public int LeftIndent { get; set; }
    }
}

namespace DevExpress.Skins
{
    /// <summary>
    /// Skin settings.
    /// </summary>
    public static class SkinManager
    {
        /// <summary>
        /// Would let skins paint the form frames; skin painting is a renderer and is not rebuilt.
        /// </summary>
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// Holds the look and feel of the whole application.
    /// </summary>
    public class DefaultLookAndFeel : Component
    {
        /// <summary>
        /// Creates the component in the given container.
        /// </summary>
        /// <param name="container">The form's components.</param>
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>Gets the look and feel.</summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>
    /// A look and feel: the skin in force.
    /// </summary>
    public class UserLookAndFeel
    {
        /// <summary>Gets or sets the skin name.</summary>
        public string SkinName { get; set; }

        /// <summary>Gets the skin in force.</summary>
        public string ActiveSkinName
        {
            get { return SkinName; }
        }
    }
}
