using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Solvaria.CodeLibrary.BusinessLogic;
using Solvaria.CodeLibrary.CommonFoundation;
using Solvaria.CodeLibrary.Forms;
using Xunit;

namespace Solvaria.CodeLibrary.Tests
{
    /// <summary>
    /// The main form's own jobs, run under Xvfb where no message box opens.
    /// </summary>
    public class MainRibbonFormTests : DatabaseTest, IDisposable
    {
        private readonly MainRibbonForm form;

        /// <summary>
        /// Fills the database and starts the form as the program does.
        /// </summary>
        public MainRibbonFormTests()
        {
            LanguageManager.Insert("CSharp");
            CodeSnippetManager.Insert(new CodeSnippetProperty("Hello", "Prints", "CSharp", "Sum", "Console.WriteLine();"));
            OptionManager.SaveTheme("Lilian");
            form = MainRibbonForm.Instance;
            form.Show();
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Start lists each language with its snippets and puts the saved theme in force.
        /// </summary>
        [Fact]
        public void StartShowsTreeAndSavedTheme()
        {
            TreeView tree = Field<TreeView>("directoryTreeView");
            Assert.Equal("CSharp", tree.Nodes[0].Text);
            Assert.Equal("Hello", tree.Nodes[0].Nodes[0].Text);
            Assert.Equal("Lilian", Field<DefaultLookAndFeel>("defaultLookAndFeel").LookAndFeel.ActiveSkinName);
        }

        /// <summary>
        /// A clicked snippet is shown with its name locked; New empties the fields and unlocks it.
        /// </summary>
        [Fact]
        public void ViewThenNewEmptiesFields()
        {
            TreeNode node = Field<TreeView>("directoryTreeView").Nodes[0].Nodes[0];
            Handle("directoryTreeView_NodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            Assert.Equal("Console.WriteLine();", Field<MemoEdit>("codeMemoEdit").Text);
            Assert.Equal("CSharp", Field<ComboBoxEdit>("languageComboBoxEdit").Text);
            Assert.True(Field<TextEdit>("nameTextEdit").Properties.ReadOnly);
            Assert.False(form.IsModified);

            Handle("newBarButtonItem_ItemClick", null);
            AssertFieldsEmpty();
            Assert.False(Field<TextEdit>("nameTextEdit").Properties.ReadOnly);
        }

        /// <summary>
        /// Editing only the code of a shown snippet is a change that New and Exit ask to save.
        /// </summary>
        [Fact]
        public void EditingOnlyTheCodeIsAChange()
        {
            TreeNode node = Field<TreeView>("directoryTreeView").Nodes[0].Nodes[0];
            Handle("directoryTreeView_NodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            Field<MemoEdit>("codeMemoEdit").Text = "Console.Write();";
            Assert.True(form.IsModified);
        }

        /// <summary>
        /// Yes to saving before New or Exit keeps the edits when a field is missing.
        /// </summary>
        [Fact]
        public void NewAndExitKeepEditsWhenTheSaveFails()
        {
            Field<TextEdit>("nameTextEdit").Text = "Typed";
            Answer(DialogResult.Yes, () => Handle("newBarButtonItem_ItemClick", null));
            Assert.Equal("Typed", Field<TextEdit>("nameTextEdit").Text);

            Answer(DialogResult.Yes, () => Handle("exitBarButtonItem_ItemClick", null));
            Assert.Equal("Typed", Field<TextEdit>("nameTextEdit").Text);
            Assert.True(form.Visible);
        }

        /// <summary>
        /// Close empties typed fields without asking.
        /// </summary>
        [Fact]
        public void CloseEmptiesTypedFields()
        {
            Field<TextEdit>("nameTextEdit").Text = "Typed";
            Field<TextEdit>("functionTextEdit").Text = "Typed";
            Field<ComboBoxEdit>("languageComboBoxEdit").Text = "Typed";
            Field<MemoEdit>("summaryMemoEdit").Text = "Typed";
            Field<MemoEdit>("codeMemoEdit").Text = "Typed";
            Assert.True(form.IsModified);

            Handle("closeBarButtonItem_ItemClick", null);
            AssertFieldsEmpty();
            Assert.False(form.IsModified);
        }

        private void AssertFieldsEmpty()
        {
            foreach (string name in new[] { "nameTextEdit", "functionTextEdit", "languageComboBoxEdit", "summaryMemoEdit", "codeMemoEdit" })
            {
                Assert.Equal(string.Empty, Field<Control>(name).Text);
            }
        }

        private static void Answer(DialogResult answer, Action action)
        {
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms)
                    {
                        if (box.Modal)
                        {
                            box.DialogResult = answer;
                            break;
                        }
                    }
                };
                timer.Start();
                action();
            }
        }

        private T Field<T>(string name)
        {
            return (T)typeof(MainRibbonForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private void Handle(string handler, EventArgs e)
        {
            typeof(MainRibbonForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, e });
        }
    }
}
