// Stand-in for DevExpress (DevExpress.XtraEditors and its Controls and Repository namespaces):
// only the members that the forms call, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A form.
    /// </summary>
    public class XtraForm : Form
    {
    }

    /// <summary>
    /// Message boxes.
    /// </summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows a message box with an OK button.
        /// </summary>
        /// <param name="text">The message.</param>
        /// <param name="caption">The title.</param>
        /// <returns>The button pressed.</returns>
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        /// <summary>
        /// Shows a message box.
        /// </summary>
        /// <param name="text">The message.</param>
        /// <param name="caption">The title.</param>
        /// <param name="buttons">The buttons.</param>
        /// <param name="icon">The icon.</param>
        /// <param name="defaultButton">The default button.</param>
        /// <returns>The button pressed.</returns>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    /// <summary>
    /// A label that sizes itself to its text.
    /// </summary>
    public class LabelControl : Label
    {
        /// <summary>
        /// Creates the label.
        /// </summary>
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    /// <summary>
    /// A button.
    /// </summary>
    public class SimpleButton : Button
    {
    }

    /// <summary>
    /// A one-line text editor.
    /// </summary>
    public class TextEdit : TextBox
    {
        /// <summary>
        /// Creates the editor.
        /// </summary>
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        /// <summary>
        /// Raised when the text changes.
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>Gets the editor's settings.</summary>
        public RepositoryItemTextEdit Properties { get; private set; }

        /// <summary>
        /// Raises TextChanged and EditValueChanged.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// A multi-line text editor.
    /// </summary>
    public class MemoEdit : TextEdit
    {
        /// <summary>
        /// Creates the editor.
        /// </summary>
        public MemoEdit()
        {
            Multiline = AcceptsReturn = AcceptsTab = true;
            ScrollBars = ScrollBars.Both;
        }
    }

    /// <summary>
    /// An editable combo box.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        /// <summary>
        /// Creates the editor.
        /// </summary>
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        /// <summary>
        /// Raised when the text changes.
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>Gets the editor's settings.</summary>
        public RepositoryItemComboBox Properties { get; private set; }

        /// <summary>
        /// Gets the selected item or, when none is selected, the text typed in.
        /// </summary>
        public new object SelectedItem
        {
            get { return base.SelectedItem ?? Text; }
        }

        /// <summary>
        /// Gets or sets the index of the selected item; -1 leaves the editor empty.
        /// </summary>
        public new int SelectedIndex
        {
            get
            {
                return base.SelectedIndex;
            }

            set
            {
                base.SelectedIndex = value;
                if (value == -1)
                {
                    Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Raises TextChanged and EditValueChanged.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Two panels side by side with a splitter between them.
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        /// <summary>
        /// Creates the control.
        /// </summary>
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel(base.Panel1);
            Panel2 = new SplitGroupPanel(base.Panel2);
        }

        /// <summary>Gets the left panel.</summary>
        public new SplitGroupPanel Panel1 { get; private set; }

        /// <summary>Gets the right panel.</summary>
        public new SplitGroupPanel Panel2 { get; private set; }

        /// <summary>Gets or sets the width of the left panel.</summary>
        public int SplitterPosition { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            Panel1MinSize = Panel1.MinSize;
            Panel2MinSize = Panel2.MinSize;
            SplitterDistance = SplitterPosition;
        }
    }

    /// <summary>
    /// One panel of a SplitContainerControl.
    /// </summary>
    public class SplitGroupPanel
    {
        private readonly SplitterPanel panel;

        internal SplitGroupPanel(SplitterPanel panel)
        {
            this.panel = panel;
        }

        /// <summary>Gets the controls in the panel.</summary>
        public Control.ControlCollection Controls
        {
            get { return panel.Controls; }
        }

        /// <summary>Gets or sets the smallest width of the panel.</summary>
        public int MinSize { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// The kinds of editor button.
    /// </summary>
    public enum ButtonPredefines
    {
        /// <summary>The drop-down arrow.</summary>
        Combo
    }

    /// <summary>
    /// A button of an editor; the combo box draws its own drop-down arrow.
    /// </summary>
    public class EditorButton
    {
        /// <summary>
        /// Creates the button.
        /// </summary>
        /// <param name="kind">The kind of button.</param>
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    /// <summary>
    /// An item of a combo box.
    /// </summary>
    public class ComboBoxItem
    {
        /// <summary>
        /// Creates the item.
        /// </summary>
        /// <param name="value">The value shown.</param>
        public ComboBoxItem(object value)
        {
            Value = value;
        }

        /// <summary>Gets the value.</summary>
        public object Value { get; private set; }

        /// <summary>
        /// Gives the value as text.
        /// </summary>
        /// <returns>The value's text.</returns>
        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    /// <summary>
    /// The items that a combo box's drop-down shows.
    /// </summary>
    public class ComboBoxItemCollection
    {
        private readonly ComboBox owner;

        internal ComboBoxItemCollection(ComboBox owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Adds an item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(object item)
        {
            owner.Items.Add(item);
        }

        /// <summary>
        /// Removes all items.
        /// </summary>
        public void Clear()
        {
            owner.Items.Clear();
        }

        /// <summary>
        /// Finds an item, or the ComboBoxItem with the given value.
        /// </summary>
        /// <param name="item">The item or value.</param>
        /// <returns>Its index, or -1.</returns>
        public int IndexOf(object item)
        {
            for (int i = 0; i < owner.Items.Count; i++)
            {
                ComboBoxItem comboBoxItem = owner.Items[i] as ComboBoxItem;
                if (Equals(owner.Items[i], item) || (comboBoxItem != null && Equals(comboBoxItem.Value, item)))
                {
                    return i;
                }
            }

            return -1;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        private readonly Control owner;

        internal RepositoryItem(Control owner)
        {
            this.owner = owner;
        }

        /// <summary>Gets the appearance.</summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            if (Appearance.Options.UseFont)
            {
                owner.Font = Appearance.Font;
            }
        }
    }

    /// <summary>
    /// The settings of a text editor.
    /// </summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBoxBase owner;

        internal RepositoryItemTextEdit(TextBoxBase owner) : base(owner)
        {
            this.owner = owner;
        }

        /// <summary>Gets or sets whether the text is locked.</summary>
        public bool ReadOnly
        {
            get { return owner.ReadOnly; }
            set { owner.ReadOnly = value; }
        }
    }

    /// <summary>
    /// The settings of a combo box.
    /// </summary>
    public class RepositoryItemComboBox : RepositoryItem
    {
        internal RepositoryItemComboBox(ComboBox owner) : base(owner)
        {
            Items = new ComboBoxItemCollection(owner);
        }

        /// <summary>Gets the items of the drop-down.</summary>
        public ComboBoxItemCollection Items { get; private set; }

        /// <summary>Gets the editor's buttons.</summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }
}
