/*
 * Runs the main window of a code-snippet library. A tree on the left lists each language as a root
 * node, with that language's snippet names beneath it, and the right pane edits one snippet's
 * name, function, language, summary and code. On load, LanguageDataBinding fills both the language
 * combo and the tree from LanguageManager, then fetches snippet names per language and assigns
 * tree icons. Clicking a snippet node loads it into the editors, and any edit sets the shared
 * IsModified flag, which New and Exit check before discarding work. Save, Delete and Import write
 * through the manager classes and then rebuild the tree, while checked nodes decide what Delete
 * and Export act on.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Solvaria.CodeLibrary.BusinessLogic;
using Solvaria.CodeLibrary.CommonFoundation;
using Solvaria.CodeLibrary.Forms.Properties;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Solvaria.CodeLibrary.Forms
{
	/// <summary>
	/// Main ribbon window; callers reach a single live instance through Instance, and every handler
	/// below edits or reads the same set of editor controls.
	/// </summary>
	public class MainRibbonForm : RibbonForm
	{
		#region Controls.

		private IContainer components;
		private RibbonControl ribbon;
		private RibbonPage homeRibbonPage;
		private RibbonPageGroup fileRibbonPageGroup;
		private RibbonStatusBar ribbonStatusBar;
		private BarAndDockingController barAndDockingController;
		private DevExpress.XtraBars.Docking.DockManager dockManager;
		private SplitContainerControl mainSplitContainerControl;
		private TableLayoutPanel mainTableLayoutPanel;
		private TableLayoutPanel tableLayoutPanel1;
		private LabelControl labelControl1;
		private TextEdit nameTextEdit;
		private TableLayoutPanel tableLayoutPanel2;
		private TableLayoutPanel tableLayoutPanel3;
		private TableLayoutPanel tableLayoutPanel4;
		private LabelControl labelControl2;
		private TextEdit functionTextEdit;
		private LabelControl labelControl3;
		private ComboBoxEdit languageComboBoxEdit;
		private LabelControl labelControl4;
		private MemoEdit summaryMemoEdit;
		private TreeView directoryTreeView;
		private RibbonGalleryBarItem ribbonGalleryBarItem1;
		private BarButtonItem howDoIBarButtonItem;
		private RibbonPage optionsRibbonPage;
		private RibbonPageGroup themesRibbonPageGroup;
		private RibbonPage helpRibbonPage;
		private RibbonPageGroup helpRibbonPageGroup;
		private RibbonPageGroup editRibbonPageGroup;
		private BarButtonItem newBarButtonItem;
		private RibbonPageGroup systemRibbonPageGroup;
		private BarButtonItem exitBarButtonItem;
		private BarButtonItem closeBarButtonItem;
		private BarButtonItem deleteBarButtonItem;
		private BarButtonItem saveBarButtonItem;
		private BarButtonItem pasteBarButtonItem;
		private BarButtonItem copyBarButtonItem;
		private BarButtonItem cutBarButtonItem;
		private BarButtonItem clearBarButtonItem;
		private BarButtonItem undoBarButtonItem;
		private BarButtonItem selectAllBarButtonItem;
		private BarButtonItem englishBarButtonItem;
		private BarButtonItem chineseBarButtonItem;
		private BarButtonItem homePageBarButtonItem;
		private BarButtonItem feedbackBarButtonItem;
		private BarButtonItem aboutBarButtonItem;
		private RibbonGalleryBarItem themesRibbonGalleryBarItem;
		private BarButtonItem registerBarButtonItem;
		private TableLayoutPanel tableLayoutPanel5;
		private MemoEdit codeMemoEdit;
		private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
		private RibbonPageGroup codeManageRibbonPageGroup;
		private BarButtonItem exportBarButtonItem;
		private BarButtonItem importBarButtonItem;
		private OpenFileDialog importOpenFileDialog;
		private SaveFileDialog exportSaveFileDialog;
		private BarButtonItem purchaseBarButtonItem;
		#endregion

		#region Instance.

		/// <summary>
		/// Holds the form handed out by Instance; it is replaced once it is null or disposed, so a
		/// closed form is never returned.
		/// </summary>
		private static MainRibbonForm _instance;

		/// <summary>
		/// Builds the form on first access and again after the previous one has been disposed;
		/// otherwise it keeps returning the same object.
		/// </summary>
		public static MainRibbonForm Instance
		{
			get
			{
				if (_instance == null || _instance.IsDisposed)
				{
					_instance = new MainRibbonForm();
				}

				return _instance;
			}
		}
		#endregion

		#region Member variables.

		/// <summary>
		/// Set true by every editor's change handler, and set false by PresentCodeSnippet, ClearAll
		/// and a successful save.
		/// </summary>
		private bool _isModified;
		/// <summary>
		/// Column read from the first table returned by LanguageManager.GetAllLanguages.
		/// </summary>
		private string _languageColumnName = "Language";
		#endregion

		#region Properties.

		public bool IsModified
		{
			get { return _isModified; }
			set { _isModified = value; }
		}
		#endregion

		#region Constructor.

		#region public MainRibbonForm()

		public MainRibbonForm()
		{
			// Must run first, because defaultLookAndFeel, which SetTheme changes, is created
			// there.
			InitializeComponent();

			// Lets the form's own frame follow the active skin rather than only its controls.
			SkinManager.EnableFormSkins();

			try
			{
				// The stored theme is applied at startup; if it matches the active skin (the
				// designer sets "Black"), SetTheme does nothing, and a failure only shows a
				// message while the form still opens.
				SetTheme(OptionManager.GetCurrentTheme());
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, ex.Source);
			}
		}
		#endregion
		#endregion

		#region Designer.

		protected override void Dispose(bool disposing)
		{
			// components owns the controller, dock manager and look-and-feel objects that were
			// created with it, so disposing it releases them too.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control, sets captions, shortcuts and tooltips, and wires all event
		/// handlers; layout stays suspended until the end so controls are arranged once.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			SuperToolTip howDoISuperToolTip = new SuperToolTip();
			ToolTipTitleItem howDoIToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem howDoIToolTipItem = new ToolTipItem();
			SuperToolTip newSuperToolTip = new SuperToolTip();
			ToolTipTitleItem newToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem newToolTipItem = new ToolTipItem();
			SuperToolTip exitSuperToolTip = new SuperToolTip();
			ToolTipTitleItem exitToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem exitToolTipItem = new ToolTipItem();
			SuperToolTip closeSuperToolTip = new SuperToolTip();
			ToolTipTitleItem closeToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem closeToolTipItem = new ToolTipItem();
			SuperToolTip deleteSuperToolTip = new SuperToolTip();
			ToolTipTitleItem deleteToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem deleteToolTipItem = new ToolTipItem();
			SuperToolTip saveSuperToolTip = new SuperToolTip();
			ToolTipTitleItem saveToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem saveToolTipItem = new ToolTipItem();
			SuperToolTip pasteSuperToolTip = new SuperToolTip();
			ToolTipTitleItem pasteToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem pasteToolTipItem = new ToolTipItem();
			SuperToolTip copySuperToolTip = new SuperToolTip();
			ToolTipTitleItem copyToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem copyToolTipItem = new ToolTipItem();
			SuperToolTip cutSuperToolTip = new SuperToolTip();
			ToolTipTitleItem cutToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem cutToolTipItem = new ToolTipItem();
			SuperToolTip clearSuperToolTip = new SuperToolTip();
			ToolTipTitleItem clearToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem clearToolTipItem = new ToolTipItem();
			SuperToolTip undoSuperToolTip = new SuperToolTip();
			ToolTipTitleItem undoToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem undoToolTipItem = new ToolTipItem();
			SuperToolTip selectAllSuperToolTip = new SuperToolTip();
			ToolTipTitleItem selectAllToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem selectAllToolTipItem = new ToolTipItem();
			SuperToolTip homePageSuperToolTip = new SuperToolTip();
			ToolTipTitleItem homePageToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem homePageToolTipItem = new ToolTipItem();
			SuperToolTip feedbackSuperToolTip = new SuperToolTip();
			ToolTipTitleItem feedbackToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem feedbackToolTipItem = new ToolTipItem();
			SuperToolTip aboutSuperToolTip = new SuperToolTip();
			ToolTipTitleItem aboutToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem aboutToolTipItem = new ToolTipItem();
			SuperToolTip registerSuperToolTip = new SuperToolTip();
			ToolTipTitleItem registerToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem registerToolTipItem = new ToolTipItem();
			SuperToolTip exportSuperToolTip = new SuperToolTip();
			ToolTipTitleItem exportToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem exportToolTipItem = new ToolTipItem();
			SuperToolTip importSuperToolTip = new SuperToolTip();
			ToolTipTitleItem importToolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem importToolTipItem = new ToolTipItem();
			GalleryItemGroup galleryItemGroup1 = new GalleryItemGroup();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainRibbonForm));
			ribbon = new RibbonControl();
			barAndDockingController = new BarAndDockingController(components);
			howDoIBarButtonItem = new BarButtonItem();
			newBarButtonItem = new BarButtonItem();
			exitBarButtonItem = new BarButtonItem();
			closeBarButtonItem = new BarButtonItem();
			deleteBarButtonItem = new BarButtonItem();
			saveBarButtonItem = new BarButtonItem();
			pasteBarButtonItem = new BarButtonItem();
			copyBarButtonItem = new BarButtonItem();
			cutBarButtonItem = new BarButtonItem();
			clearBarButtonItem = new BarButtonItem();
			undoBarButtonItem = new BarButtonItem();
			selectAllBarButtonItem = new BarButtonItem();
			englishBarButtonItem = new BarButtonItem();
			chineseBarButtonItem = new BarButtonItem();
			homePageBarButtonItem = new BarButtonItem();
			feedbackBarButtonItem = new BarButtonItem();
			aboutBarButtonItem = new BarButtonItem();
			themesRibbonGalleryBarItem = new RibbonGalleryBarItem();
			registerBarButtonItem = new BarButtonItem();
			exportBarButtonItem = new BarButtonItem();
			importBarButtonItem = new BarButtonItem();
			purchaseBarButtonItem = new BarButtonItem();
			homeRibbonPage = new RibbonPage();
			fileRibbonPageGroup = new RibbonPageGroup();
			editRibbonPageGroup = new RibbonPageGroup();
			codeManageRibbonPageGroup = new RibbonPageGroup();
			systemRibbonPageGroup = new RibbonPageGroup();
			optionsRibbonPage = new RibbonPage();
			themesRibbonPageGroup = new RibbonPageGroup();
			helpRibbonPage = new RibbonPage();
			helpRibbonPageGroup = new RibbonPageGroup();
			ribbonStatusBar = new RibbonStatusBar();
			dockManager = new DevExpress.XtraBars.Docking.DockManager(components);
			mainSplitContainerControl = new SplitContainerControl();
			directoryTreeView = new TreeView();
			mainTableLayoutPanel = new TableLayoutPanel();
			tableLayoutPanel1 = new TableLayoutPanel();
			labelControl1 = new LabelControl();
			nameTextEdit = new TextEdit();
			tableLayoutPanel2 = new TableLayoutPanel();
			labelControl2 = new LabelControl();
			functionTextEdit = new TextEdit();
			tableLayoutPanel3 = new TableLayoutPanel();
			labelControl3 = new LabelControl();
			languageComboBoxEdit = new ComboBoxEdit();
			tableLayoutPanel4 = new TableLayoutPanel();
			labelControl4 = new LabelControl();
			summaryMemoEdit = new MemoEdit();
			tableLayoutPanel5 = new TableLayoutPanel();
			codeMemoEdit = new MemoEdit();
			ribbonGalleryBarItem1 = new RibbonGalleryBarItem();
			defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(components);
			importOpenFileDialog = new OpenFileDialog();
			exportSaveFileDialog = new SaveFileDialog();
			((ISupportInitialize)barAndDockingController).BeginInit();
			((ISupportInitialize)dockManager).BeginInit();
			((ISupportInitialize)mainSplitContainerControl).BeginInit();
			mainSplitContainerControl.SuspendLayout();
			mainTableLayoutPanel.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			((ISupportInitialize)nameTextEdit.Properties).BeginInit();
			tableLayoutPanel2.SuspendLayout();
			((ISupportInitialize)functionTextEdit.Properties).BeginInit();
			tableLayoutPanel3.SuspendLayout();
			((ISupportInitialize)languageComboBoxEdit.Properties).BeginInit();
			tableLayoutPanel4.SuspendLayout();
			((ISupportInitialize)summaryMemoEdit.Properties).BeginInit();
			tableLayoutPanel5.SuspendLayout();
			((ISupportInitialize)codeMemoEdit.Properties).BeginInit();
			SuspendLayout();
			// 
			// ribbon
			// 
			ribbon.ApplicationButtonKeyTip = "A";
			ribbon.ApplicationIcon = Resources.AppIcon;
			ribbon.Controller = barAndDockingController;
			ribbon.Items.AddRange(new BarItem[] {
				howDoIBarButtonItem,
				newBarButtonItem,
				exitBarButtonItem,
				closeBarButtonItem,
				deleteBarButtonItem,
				saveBarButtonItem,
				pasteBarButtonItem,
				copyBarButtonItem,
				cutBarButtonItem,
				clearBarButtonItem,
				undoBarButtonItem,
				selectAllBarButtonItem,
				englishBarButtonItem,
				chineseBarButtonItem,
				homePageBarButtonItem,
				feedbackBarButtonItem,
				aboutBarButtonItem,
				themesRibbonGalleryBarItem,
				registerBarButtonItem,
				exportBarButtonItem,
				importBarButtonItem,
				purchaseBarButtonItem});
			ribbon.Location = new Point(0, 0);
			ribbon.MaxItemId = 37;
			ribbon.Name = "ribbon";
			ribbon.Pages.AddRange(new RibbonPage[] {
				homeRibbonPage,
				optionsRibbonPage,
				helpRibbonPage});
			ribbon.SelectedPage = homeRibbonPage;
			ribbon.Size = new Size(992, 148);
			ribbon.StatusBar = ribbonStatusBar;
			// 
			// barAndDockingController
			// 
			barAndDockingController.PropertiesBar.AllowLinkLighting = false;
			// 
			// howDoIBarButtonItem
			// 
			howDoIBarButtonItem.Caption = "How Do I";
			howDoIBarButtonItem.Id = 3;
			howDoIBarButtonItem.ItemShortcut = new BarShortcut(Keys.F1);
			howDoIBarButtonItem.LargeGlyph = Resources.HowDoI;
			howDoIBarButtonItem.Name = "howDoIBarButtonItem";
			howDoIToolTipTitleItem.Appearance.Image = Resources.HowDoI_Small;
			howDoIToolTipTitleItem.Appearance.Options.UseImage = true;
			howDoIToolTipTitleItem.Image = Resources.HowDoI_Small;
			howDoIToolTipTitleItem.Text = "How Do I";
			howDoIToolTipItem.LeftIndent = 6;
			howDoIToolTipItem.Text = "Open the help document to show you how to use this software.";
			howDoISuperToolTip.Items.Add(howDoIToolTipTitleItem);
			howDoISuperToolTip.Items.Add(howDoIToolTipItem);
			howDoIBarButtonItem.SuperTip = howDoISuperToolTip;
			howDoIBarButtonItem.ItemClick += new ItemClickEventHandler(howDoIBarButtonItem_ItemClick);
			// 
			// newBarButtonItem
			// 
			newBarButtonItem.Caption = "New";
			newBarButtonItem.Id = 7;
			newBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.N);
			newBarButtonItem.LargeGlyph = Resources.New_Big;
			newBarButtonItem.Name = "newBarButtonItem";
			newToolTipTitleItem.Appearance.Image = Resources.New;
			newToolTipTitleItem.Appearance.Options.UseImage = true;
			newToolTipTitleItem.Image = Resources.New;
			newToolTipTitleItem.Text = "New";
			newToolTipItem.LeftIndent = 6;
			newToolTipItem.Text = "Create a new code snippet.";
			newSuperToolTip.Items.Add(newToolTipTitleItem);
			newSuperToolTip.Items.Add(newToolTipItem);
			newBarButtonItem.SuperTip = newSuperToolTip;
			newBarButtonItem.ItemClick += new ItemClickEventHandler(newBarButtonItem_ItemClick);
			// 
			// exitBarButtonItem
			// 
			exitBarButtonItem.Caption = "Exit";
			exitBarButtonItem.Id = 12;
			exitBarButtonItem.LargeGlyph = Resources.Exit_Big;
			exitBarButtonItem.Name = "exitBarButtonItem";
			exitToolTipTitleItem.Appearance.Image = Resources.Exit;
			exitToolTipTitleItem.Appearance.Options.UseImage = true;
			exitToolTipTitleItem.Image = Resources.Exit;
			exitToolTipTitleItem.Text = "Exit";
			exitToolTipItem.LeftIndent = 6;
			exitToolTipItem.Text = "Exit this application.";
			exitSuperToolTip.Items.Add(exitToolTipTitleItem);
			exitSuperToolTip.Items.Add(exitToolTipItem);
			exitBarButtonItem.SuperTip = exitSuperToolTip;
			exitBarButtonItem.ItemClick += new ItemClickEventHandler(exitBarButtonItem_ItemClick);
			// 
			// closeBarButtonItem
			// 
			closeBarButtonItem.Caption = "Close";
			closeBarButtonItem.Glyph = Resources.Close;
			closeBarButtonItem.Id = 14;
			closeBarButtonItem.Name = "closeBarButtonItem";
			closeToolTipTitleItem.Appearance.Image = Resources.Close;
			closeToolTipTitleItem.Appearance.Options.UseImage = true;
			closeToolTipTitleItem.Image = Resources.Close;
			closeToolTipTitleItem.Text = "Close";
			closeToolTipItem.LeftIndent = 6;
			closeToolTipItem.Text = "Close current code snippet.";
			closeSuperToolTip.Items.Add(closeToolTipTitleItem);
			closeSuperToolTip.Items.Add(closeToolTipItem);
			closeBarButtonItem.SuperTip = closeSuperToolTip;
			closeBarButtonItem.ItemClick += new ItemClickEventHandler(closeBarButtonItem_ItemClick);
			// 
			// deleteBarButtonItem
			// 
			deleteBarButtonItem.Caption = "Delete";
			deleteBarButtonItem.Glyph = Resources.Delete;
			deleteBarButtonItem.Id = 15;
			deleteBarButtonItem.Name = "deleteBarButtonItem";
			deleteToolTipTitleItem.Appearance.Image = Resources.Delete;
			deleteToolTipTitleItem.Appearance.Options.UseImage = true;
			deleteToolTipTitleItem.Image = Resources.Delete;
			deleteToolTipTitleItem.Text = "Delete";
			deleteToolTipItem.LeftIndent = 6;
			deleteToolTipItem.Text = "Delete current code snippet.";
			deleteSuperToolTip.Items.Add(deleteToolTipTitleItem);
			deleteSuperToolTip.Items.Add(deleteToolTipItem);
			deleteBarButtonItem.SuperTip = deleteSuperToolTip;
			deleteBarButtonItem.ItemClick += new ItemClickEventHandler(deleteBarButtonItem_ItemClick);
			// 
			// saveBarButtonItem
			// 
			saveBarButtonItem.Caption = "Save";
			saveBarButtonItem.Id = 17;
			saveBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.S);
			saveBarButtonItem.LargeGlyph = Resources.Save_Big;
			saveBarButtonItem.Name = "saveBarButtonItem";
			saveToolTipTitleItem.Appearance.Image = Resources.Save;
			saveToolTipTitleItem.Appearance.Options.UseImage = true;
			saveToolTipTitleItem.Image = Resources.Save;
			saveToolTipTitleItem.Text = "Save";
			saveToolTipItem.LeftIndent = 6;
			saveToolTipItem.Text = "Save current code snippet.";
			saveSuperToolTip.Items.Add(saveToolTipTitleItem);
			saveSuperToolTip.Items.Add(saveToolTipItem);
			saveBarButtonItem.SuperTip = saveSuperToolTip;
			saveBarButtonItem.ItemClick += new ItemClickEventHandler(saveBarButtonItem_ItemClick);
			// 
			// pasteBarButtonItem
			// 
			pasteBarButtonItem.Caption = "Paste";
			pasteBarButtonItem.Id = 18;
			pasteBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.V);
			pasteBarButtonItem.LargeGlyph = Resources.Paste_Big;
			pasteBarButtonItem.Name = "pasteBarButtonItem";
			pasteToolTipTitleItem.Appearance.Image = Resources.Paste;
			pasteToolTipTitleItem.Appearance.Options.UseImage = true;
			pasteToolTipTitleItem.Image = Resources.Paste;
			pasteToolTipTitleItem.Text = "Paste";
			pasteToolTipItem.LeftIndent = 6;
			pasteToolTipItem.Text = "Paste text type content from clipboard.";
			pasteSuperToolTip.Items.Add(pasteToolTipTitleItem);
			pasteSuperToolTip.Items.Add(pasteToolTipItem);
			pasteBarButtonItem.SuperTip = pasteSuperToolTip;
			pasteBarButtonItem.ItemClick += new ItemClickEventHandler(pasteBarButtonItem_ItemClick);
			// 
			// copyBarButtonItem
			// 
			copyBarButtonItem.Caption = "Copy";
			copyBarButtonItem.Glyph = Resources.Copy;
			copyBarButtonItem.Id = 19;
			copyBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.C);
			copyBarButtonItem.Name = "copyBarButtonItem";
			copyToolTipTitleItem.Appearance.Image = Resources.Copy;
			copyToolTipTitleItem.Appearance.Options.UseImage = true;
			copyToolTipTitleItem.Image = Resources.Copy;
			copyToolTipTitleItem.Text = "Copy";
			copyToolTipItem.LeftIndent = 6;
			copyToolTipItem.Text = "Copy selected text type to the clipboard.";
			copySuperToolTip.Items.Add(copyToolTipTitleItem);
			copySuperToolTip.Items.Add(copyToolTipItem);
			copyBarButtonItem.SuperTip = copySuperToolTip;
			copyBarButtonItem.ItemClick += new ItemClickEventHandler(copyBarButtonItem_ItemClick);
			// 
			// cutBarButtonItem
			// 
			cutBarButtonItem.Caption = "Cut";
			cutBarButtonItem.Glyph = Resources.Cut;
			cutBarButtonItem.Id = 20;
			cutBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.X);
			cutBarButtonItem.Name = "cutBarButtonItem";
			cutToolTipTitleItem.Appearance.Image = Resources.Cut;
			cutToolTipTitleItem.Appearance.Options.UseImage = true;
			cutToolTipTitleItem.Image = Resources.Cut;
			cutToolTipTitleItem.Text = "Cut";
			cutToolTipItem.LeftIndent = 6;
			cutToolTipItem.Text = "Cut selected text type content to the clipboard.";
			cutSuperToolTip.Items.Add(cutToolTipTitleItem);
			cutSuperToolTip.Items.Add(cutToolTipItem);
			cutBarButtonItem.SuperTip = cutSuperToolTip;
			cutBarButtonItem.ItemClick += new ItemClickEventHandler(cutBarButtonItem_ItemClick);
			// 
			// clearBarButtonItem
			// 
			clearBarButtonItem.Caption = "Clear";
			clearBarButtonItem.Glyph = Resources.CleanAll;
			clearBarButtonItem.Id = 21;
			clearBarButtonItem.Name = "clearBarButtonItem";
			clearToolTipTitleItem.Appearance.Image = Resources.CleanAll;
			clearToolTipTitleItem.Appearance.Options.UseImage = true;
			clearToolTipTitleItem.Image = Resources.CleanAll;
			clearToolTipTitleItem.Text = "Clear";
			clearToolTipItem.LeftIndent = 6;
			clearToolTipItem.Text = "Clear selected content.";
			clearSuperToolTip.Items.Add(clearToolTipTitleItem);
			clearSuperToolTip.Items.Add(clearToolTipItem);
			clearBarButtonItem.SuperTip = clearSuperToolTip;
			clearBarButtonItem.ItemClick += new ItemClickEventHandler(clearBarButtonItem_ItemClick);
			// 
			// undoBarButtonItem
			// 
			undoBarButtonItem.Caption = "Undo";
			undoBarButtonItem.Glyph = Resources.Undo;
			undoBarButtonItem.Id = 22;
			undoBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.Z);
			undoBarButtonItem.Name = "undoBarButtonItem";
			undoToolTipTitleItem.Appearance.Image = Resources.Undo;
			undoToolTipTitleItem.Appearance.Options.UseImage = true;
			undoToolTipTitleItem.Image = Resources.Undo;
			undoToolTipTitleItem.Text = "Undo";
			undoToolTipItem.LeftIndent = 6;
			undoToolTipItem.Text = "Undo the latest operation.";
			undoSuperToolTip.Items.Add(undoToolTipTitleItem);
			undoSuperToolTip.Items.Add(undoToolTipItem);
			undoBarButtonItem.SuperTip = undoSuperToolTip;
			undoBarButtonItem.ItemClick += new ItemClickEventHandler(undoBarButtonItem_ItemClick);
			// 
			// selectAllBarButtonItem
			// 
			selectAllBarButtonItem.Caption = "Select All";
			selectAllBarButtonItem.Glyph = Resources.SelectAll;
			selectAllBarButtonItem.Id = 24;
			selectAllBarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.A);
			selectAllBarButtonItem.Name = "selectAllBarButtonItem";
			selectAllToolTipTitleItem.Appearance.Image = Resources.SelectAll;
			selectAllToolTipTitleItem.Appearance.Options.UseImage = true;
			selectAllToolTipTitleItem.Image = Resources.SelectAll;
			selectAllToolTipTitleItem.Text = "Select All";
			selectAllToolTipItem.LeftIndent = 6;
			selectAllToolTipItem.Text = "Select all content of the focused control.";
			selectAllSuperToolTip.Items.Add(selectAllToolTipTitleItem);
			selectAllSuperToolTip.Items.Add(selectAllToolTipItem);
			selectAllBarButtonItem.SuperTip = selectAllSuperToolTip;
			selectAllBarButtonItem.ItemClick += new ItemClickEventHandler(selectAllBarButtonItem_ItemClick);
			// 
			// englishBarButtonItem
			// 
			englishBarButtonItem.Id = 35;
			englishBarButtonItem.Name = "englishBarButtonItem";
			// 
			// chineseBarButtonItem
			// 
			chineseBarButtonItem.Id = 36;
			chineseBarButtonItem.Name = "chineseBarButtonItem";
			// 
			// homePageBarButtonItem
			// 
			homePageBarButtonItem.Caption = "Homepage";
			homePageBarButtonItem.Glyph = Resources.Homepage;
			homePageBarButtonItem.Id = 27;
			homePageBarButtonItem.Name = "homePageBarButtonItem";
			homePageToolTipTitleItem.Appearance.Image = Resources.Homepage_Small;
			homePageToolTipTitleItem.Appearance.Options.UseImage = true;
			homePageToolTipTitleItem.Image = Resources.Homepage_Small;
			homePageToolTipTitleItem.Text = "Homepage";
			homePageToolTipItem.LeftIndent = 6;
			homePageToolTipItem.Text = "Visit the website of the software author.";
			homePageSuperToolTip.Items.Add(homePageToolTipTitleItem);
			homePageSuperToolTip.Items.Add(homePageToolTipItem);
			homePageBarButtonItem.SuperTip = homePageSuperToolTip;
			homePageBarButtonItem.ItemClick += new ItemClickEventHandler(homePageBarButtonItem_ItemClick);
			// 
			// feedbackBarButtonItem
			// 
			feedbackBarButtonItem.Caption = "Feedback";
			feedbackBarButtonItem.Glyph = Resources.Feedback;
			feedbackBarButtonItem.Id = 28;
			feedbackBarButtonItem.Name = "feedbackBarButtonItem";
			feedbackToolTipTitleItem.Appearance.Image = Resources.Feedback;
			feedbackToolTipTitleItem.Appearance.Options.UseImage = true;
			feedbackToolTipTitleItem.Image = Resources.Feedback;
			feedbackToolTipTitleItem.Text = "Feedback";
			feedbackToolTipItem.LeftIndent = 6;
			feedbackToolTipItem.Text = "Feedback your advice or report bug.";
			feedbackSuperToolTip.Items.Add(feedbackToolTipTitleItem);
			feedbackSuperToolTip.Items.Add(feedbackToolTipItem);
			feedbackBarButtonItem.SuperTip = feedbackSuperToolTip;
			feedbackBarButtonItem.ItemClick += new ItemClickEventHandler(feedbackBarButtonItem_ItemClick);
			// 
			// aboutBarButtonItem
			// 
			aboutBarButtonItem.Caption = "About";
			aboutBarButtonItem.Id = 29;
			aboutBarButtonItem.LargeGlyph = Resources.About_Big;
			aboutBarButtonItem.Name = "aboutBarButtonItem";
			aboutToolTipTitleItem.Appearance.Image = Resources.About;
			aboutToolTipTitleItem.Appearance.Options.UseImage = true;
			aboutToolTipTitleItem.Image = Resources.About;
			aboutToolTipTitleItem.Text = "About";
			aboutToolTipItem.LeftIndent = 6;
			aboutToolTipItem.Text = "Information about this software.";
			aboutSuperToolTip.Items.Add(aboutToolTipTitleItem);
			aboutSuperToolTip.Items.Add(aboutToolTipItem);
			aboutBarButtonItem.SuperTip = aboutSuperToolTip;
			aboutBarButtonItem.ItemClick += new ItemClickEventHandler(aboutBarButtonItem_ItemClick);
			// 
			// themesRibbonGalleryBarItem
			// 
			themesRibbonGalleryBarItem.Caption = "Themes";
			themesRibbonGalleryBarItem.Gallery.ColumnCount = 3;
			themesRibbonGalleryBarItem.Gallery.FixedHoverImageSize = false;
			themesRibbonGalleryBarItem.Gallery.RowCount = 2;
			themesRibbonGalleryBarItem.Id = 30;
			themesRibbonGalleryBarItem.Name = "themesRibbonGalleryBarItem";
			themesRibbonGalleryBarItem.GalleryItemClick += new GalleryItemClickEventHandler(themesRibbonGalleryBarItem_GalleryItemClick);
			// 
			// registerBarButtonItem
			// 
			registerBarButtonItem.Caption = "Register";
			registerBarButtonItem.Glyph = Resources.Register_Small;
			registerBarButtonItem.Id = 31;
			registerBarButtonItem.Name = "registerBarButtonItem";
			registerToolTipTitleItem.Appearance.Image = Resources.Register_Small;
			registerToolTipTitleItem.Appearance.Options.UseImage = true;
			registerToolTipTitleItem.Image = Resources.Register_Small;
			registerToolTipTitleItem.Text = "Register";
			registerToolTipItem.LeftIndent = 6;
			registerToolTipItem.Text = "Let me know you are using this application please, it's free, just relax!";
			registerSuperToolTip.Items.Add(registerToolTipTitleItem);
			registerSuperToolTip.Items.Add(registerToolTipItem);
			registerBarButtonItem.SuperTip = registerSuperToolTip;
			registerBarButtonItem.ItemClick += new ItemClickEventHandler(registerBarButtonItem_ItemClick);
			// 
			// exportBarButtonItem
			// 
			exportBarButtonItem.Caption = "Export";
			exportBarButtonItem.Enabled = false;
			exportBarButtonItem.Id = 32;
			exportBarButtonItem.LargeGlyph = Resources.Export;
			exportBarButtonItem.Name = "exportBarButtonItem";
			exportToolTipTitleItem.Appearance.Image = Resources.Export_Small;
			exportToolTipTitleItem.Appearance.Options.UseImage = true;
			exportToolTipTitleItem.Image = Resources.Export_Small;
			exportToolTipTitleItem.Text = "Export";
			exportToolTipItem.LeftIndent = 6;
			exportToolTipItem.Text = "Export code to XML file.";
			exportSuperToolTip.Items.Add(exportToolTipTitleItem);
			exportSuperToolTip.Items.Add(exportToolTipItem);
			exportBarButtonItem.SuperTip = exportSuperToolTip;
			exportBarButtonItem.ItemClick += new ItemClickEventHandler(exportBarButtonItem_ItemClick);
			// 
			// importBarButtonItem
			// 
			importBarButtonItem.Caption = "Import";
			importBarButtonItem.Id = 33;
			importBarButtonItem.LargeGlyph = Resources.Import;
			importBarButtonItem.Name = "importBarButtonItem";
			importToolTipTitleItem.Appearance.Image = Resources.Import_Small;
			importToolTipTitleItem.Appearance.Options.UseImage = true;
			importToolTipTitleItem.Image = Resources.Import_Small;
			importToolTipTitleItem.Text = "Import";
			importToolTipItem.LeftIndent = 6;
			importToolTipItem.Text = "Import code from XML file.";
			importSuperToolTip.Items.Add(importToolTipTitleItem);
			importSuperToolTip.Items.Add(importToolTipItem);
			importBarButtonItem.SuperTip = importSuperToolTip;
			importBarButtonItem.ItemClick += new ItemClickEventHandler(importBarButtonItem_ItemClick);
			// 
			// purchaseBarButtonItem
			// 
			purchaseBarButtonItem.Caption = "Purchase";
			purchaseBarButtonItem.Id = 34;
			purchaseBarButtonItem.LargeGlyph = Resources.Purchase;
			purchaseBarButtonItem.Name = "purchaseBarButtonItem";
			purchaseBarButtonItem.ItemClick += new ItemClickEventHandler(purchaseBarButtonItem_ItemClick);
			// 
			// homeRibbonPage
			// 
			homeRibbonPage.Groups.AddRange(new RibbonPageGroup[] {
				fileRibbonPageGroup,
				editRibbonPageGroup,
				codeManageRibbonPageGroup,
				systemRibbonPageGroup});
			homeRibbonPage.KeyTip = "H";
			homeRibbonPage.Name = "homeRibbonPage";
			homeRibbonPage.Text = "Home";
			// 
			// fileRibbonPageGroup
			// 
			fileRibbonPageGroup.ItemLinks.Add(newBarButtonItem);
			fileRibbonPageGroup.ItemLinks.Add(closeBarButtonItem);
			fileRibbonPageGroup.ItemLinks.Add(deleteBarButtonItem);
			fileRibbonPageGroup.ItemLinks.Add(saveBarButtonItem, true);
			fileRibbonPageGroup.KeyTip = "F";
			fileRibbonPageGroup.Name = "fileRibbonPageGroup";
			fileRibbonPageGroup.ShowCaptionButton = false;
			fileRibbonPageGroup.Text = "File";
			// 
			// editRibbonPageGroup
			// 
			editRibbonPageGroup.ItemLinks.Add(pasteBarButtonItem);
			editRibbonPageGroup.ItemLinks.Add(copyBarButtonItem);
			editRibbonPageGroup.ItemLinks.Add(cutBarButtonItem);
			editRibbonPageGroup.ItemLinks.Add(clearBarButtonItem);
			editRibbonPageGroup.ItemLinks.Add(undoBarButtonItem, true);
			editRibbonPageGroup.ItemLinks.Add(selectAllBarButtonItem);
			editRibbonPageGroup.KeyTip = "E";
			editRibbonPageGroup.Name = "editRibbonPageGroup";
			editRibbonPageGroup.ShowCaptionButton = false;
			editRibbonPageGroup.Text = "Edit";
			// 
			// codeManageRibbonPageGroup
			// 
			codeManageRibbonPageGroup.ItemLinks.Add(exportBarButtonItem);
			codeManageRibbonPageGroup.ItemLinks.Add(importBarButtonItem);
			codeManageRibbonPageGroup.Name = "codeManageRibbonPageGroup";
			codeManageRibbonPageGroup.ShowCaptionButton = false;
			codeManageRibbonPageGroup.Text = "Code Manage";
			// 
			// systemRibbonPageGroup
			// 
			systemRibbonPageGroup.ItemLinks.Add(exitBarButtonItem);
			systemRibbonPageGroup.KeyTip = "S";
			systemRibbonPageGroup.Name = "systemRibbonPageGroup";
			systemRibbonPageGroup.ShowCaptionButton = false;
			systemRibbonPageGroup.Text = "System";
			// 
			// optionsRibbonPage
			// 
			optionsRibbonPage.Groups.AddRange(new RibbonPageGroup[] {
				themesRibbonPageGroup});
			optionsRibbonPage.Name = "optionsRibbonPage";
			optionsRibbonPage.Text = "Options";
			// 
			// themesRibbonPageGroup
			// 
			themesRibbonPageGroup.ItemLinks.Add(themesRibbonGalleryBarItem);
			themesRibbonPageGroup.Name = "themesRibbonPageGroup";
			themesRibbonPageGroup.ShowCaptionButton = false;
			themesRibbonPageGroup.Text = "Themes";
			// 
			// helpRibbonPage
			// 
			helpRibbonPage.Groups.AddRange(new RibbonPageGroup[] {
				helpRibbonPageGroup});
			helpRibbonPage.Name = "helpRibbonPage";
			helpRibbonPage.Text = "Help";
			// 
			// helpRibbonPageGroup
			// 
			helpRibbonPageGroup.ItemLinks.Add(howDoIBarButtonItem);
			helpRibbonPageGroup.ItemLinks.Add(homePageBarButtonItem);
			helpRibbonPageGroup.ItemLinks.Add(feedbackBarButtonItem);
			helpRibbonPageGroup.ItemLinks.Add(registerBarButtonItem);
			helpRibbonPageGroup.ItemLinks.Add(purchaseBarButtonItem);
			helpRibbonPageGroup.ItemLinks.Add(aboutBarButtonItem);
			helpRibbonPageGroup.Name = "helpRibbonPageGroup";
			helpRibbonPageGroup.ShowCaptionButton = false;
			helpRibbonPageGroup.Text = "Help";
			// 
			// ribbonStatusBar
			// 
			ribbonStatusBar.Location = new Point(0, 676);
			ribbonStatusBar.Name = "ribbonStatusBar";
			ribbonStatusBar.Ribbon = ribbon;
			ribbonStatusBar.Size = new Size(992, 23);
			// 
			// dockManager
			// 
			dockManager.Controller = barAndDockingController;
			dockManager.Form = this;
			dockManager.TopZIndexControls.AddRange(new string[] {
				"DevExpress.XtraBars.BarDockControl",
				"System.Windows.Forms.StatusBar",
				"DevExpress.XtraBars.Ribbon.RibbonStatusBar",
				"DevExpress.XtraBars.Ribbon.RibbonControl"});
			// 
			// mainSplitContainerControl
			// 
			mainSplitContainerControl.Dock = DockStyle.Fill;
			mainSplitContainerControl.Location = new Point(0, 148);
			mainSplitContainerControl.Name = "mainSplitContainerControl";
			mainSplitContainerControl.Panel1.Controls.Add(directoryTreeView);
			mainSplitContainerControl.Panel1.MinSize = 200;
			mainSplitContainerControl.Panel2.Controls.Add(mainTableLayoutPanel);
			mainSplitContainerControl.Panel2.MinSize = 250;
			mainSplitContainerControl.Size = new Size(992, 528);
			mainSplitContainerControl.SplitterPosition = 200;
			mainSplitContainerControl.TabIndex = 0;
			// 
			// directoryTreeView
			// 
			directoryTreeView.CheckBoxes = true;
			directoryTreeView.Dock = DockStyle.Fill;
			directoryTreeView.Location = new Point(0, 0);
			directoryTreeView.Name = "directoryTreeView";
			directoryTreeView.Size = new Size(200, 528);
			directoryTreeView.TabIndex = 0;
			directoryTreeView.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(directoryTreeView_NodeMouseDoubleClick);
			directoryTreeView.AfterCheck += new TreeViewEventHandler(directoryTreeView_AfterCheck);
			directoryTreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(directoryTreeView_NodeMouseClick);
			// 
			// mainTableLayoutPanel
			// 
			mainTableLayoutPanel.ColumnCount = 1;
			mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			mainTableLayoutPanel.Controls.Add(tableLayoutPanel1, 0, 0);
			mainTableLayoutPanel.Controls.Add(tableLayoutPanel2, 0, 1);
			mainTableLayoutPanel.Controls.Add(tableLayoutPanel3, 0, 2);
			mainTableLayoutPanel.Controls.Add(tableLayoutPanel4, 0, 3);
			mainTableLayoutPanel.Controls.Add(tableLayoutPanel5, 0, 4);
			mainTableLayoutPanel.Dock = DockStyle.Fill;
			mainTableLayoutPanel.Location = new Point(0, 0);
			mainTableLayoutPanel.Name = "mainTableLayoutPanel";
			mainTableLayoutPanel.RowCount = 5;
			mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
			mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			mainTableLayoutPanel.Size = new Size(786, 528);
			mainTableLayoutPanel.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 2;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.Controls.Add(labelControl1, 0, 0);
			tableLayoutPanel1.Controls.Add(nameTextEdit, 1, 0);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(3, 3);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 1;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.Size = new Size(780, 24);
			tableLayoutPanel1.TabIndex = 0;
			// 
			// labelControl1
			// 
			labelControl1.Location = new Point(3, 3);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(31, 13);
			labelControl1.TabIndex = 0;
			labelControl1.Text = "Name:";
			// 
			// nameTextEdit
			// 
			nameTextEdit.Location = new Point(63, 3);
			nameTextEdit.Name = "nameTextEdit";
			nameTextEdit.Properties.Appearance.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nameTextEdit.Properties.Appearance.Options.UseFont = true;
			nameTextEdit.Size = new Size(200, 20);
			nameTextEdit.TabIndex = 1;
			nameTextEdit.EditValueChanged += new EventHandler(nameTextEdit_EditValueChanged);
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.ColumnCount = 2;
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel2.Controls.Add(labelControl2, 0, 0);
			tableLayoutPanel2.Controls.Add(functionTextEdit, 1, 0);
			tableLayoutPanel2.Dock = DockStyle.Fill;
			tableLayoutPanel2.Location = new Point(3, 33);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 1;
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel2.Size = new Size(780, 24);
			tableLayoutPanel2.TabIndex = 1;
			// 
			// labelControl2
			// 
			labelControl2.Location = new Point(3, 3);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(45, 13);
			labelControl2.TabIndex = 0;
			labelControl2.Text = "Function:";
			// 
			// functionTextEdit
			// 
			functionTextEdit.Dock = DockStyle.Fill;
			functionTextEdit.Location = new Point(63, 3);
			functionTextEdit.Name = "functionTextEdit";
			functionTextEdit.Properties.Appearance.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			functionTextEdit.Properties.Appearance.Options.UseFont = true;
			functionTextEdit.Size = new Size(714, 20);
			functionTextEdit.TabIndex = 1;
			functionTextEdit.EditValueChanged += new EventHandler(functionTextEdit_EditValueChanged);
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.ColumnCount = 2;
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel3.Controls.Add(labelControl3, 0, 0);
			tableLayoutPanel3.Controls.Add(languageComboBoxEdit, 1, 0);
			tableLayoutPanel3.Dock = DockStyle.Fill;
			tableLayoutPanel3.Location = new Point(3, 63);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 1;
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel3.Size = new Size(780, 24);
			tableLayoutPanel3.TabIndex = 2;
			// 
			// labelControl3
			// 
			labelControl3.Location = new Point(3, 3);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new Size(51, 13);
			labelControl3.TabIndex = 0;
			labelControl3.Text = "Language:";
			// 
			// languageComboBoxEdit
			// 
			languageComboBoxEdit.Location = new Point(63, 3);
			languageComboBoxEdit.Name = "languageComboBoxEdit";
			languageComboBoxEdit.Properties.Appearance.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			languageComboBoxEdit.Properties.Appearance.Options.UseFont = true;
			languageComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			languageComboBoxEdit.Size = new Size(100, 20);
			languageComboBoxEdit.TabIndex = 1;
			languageComboBoxEdit.EditValueChanged += new EventHandler(languageComboBoxEdit_EditValueChanged);
			languageComboBoxEdit.SelectedIndexChanged += new EventHandler(languageComboBoxEdit_SelectedIndexChanged);
			// 
			// tableLayoutPanel4
			// 
			tableLayoutPanel4.ColumnCount = 2;
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel4.Controls.Add(labelControl4, 0, 0);
			tableLayoutPanel4.Controls.Add(summaryMemoEdit, 1, 0);
			tableLayoutPanel4.Dock = DockStyle.Fill;
			tableLayoutPanel4.Location = new Point(3, 93);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 1;
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel4.Size = new Size(780, 74);
			tableLayoutPanel4.TabIndex = 3;
			// 
			// labelControl4
			// 
			labelControl4.Location = new Point(3, 3);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new Size(48, 13);
			labelControl4.TabIndex = 0;
			labelControl4.Text = "Summary:";
			// 
			// summaryMemoEdit
			// 
			summaryMemoEdit.Dock = DockStyle.Fill;
			summaryMemoEdit.Location = new Point(63, 3);
			summaryMemoEdit.Name = "summaryMemoEdit";
			summaryMemoEdit.Properties.Appearance.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			summaryMemoEdit.Properties.Appearance.Options.UseFont = true;
			summaryMemoEdit.Size = new Size(714, 68);
			summaryMemoEdit.TabIndex = 1;
			summaryMemoEdit.EditValueChanged += new EventHandler(summaryMemoEdit_EditValueChanged);
			// 
			// tableLayoutPanel5
			// 
			tableLayoutPanel5.ColumnCount = 1;
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanel5.Controls.Add(codeMemoEdit, 0, 0);
			tableLayoutPanel5.Dock = DockStyle.Fill;
			tableLayoutPanel5.Location = new Point(3, 173);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 1;
			tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableLayoutPanel5.Size = new Size(780, 352);
			tableLayoutPanel5.TabIndex = 4;
			// 
			// codeMemoEdit
			// 
			codeMemoEdit.Dock = DockStyle.Fill;
			codeMemoEdit.Location = new Point(3, 3);
			codeMemoEdit.Name = "codeMemoEdit";
			codeMemoEdit.Properties.Appearance.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			codeMemoEdit.Properties.Appearance.Options.UseFont = true;
			codeMemoEdit.Size = new Size(774, 346);
			codeMemoEdit.TabIndex = 6;
			codeMemoEdit.Leave += new EventHandler(codeMemoEdit_Leave);
			codeMemoEdit.EditValueChanged += new EventHandler(codeMemoEdit_EditValueChanged);
			codeMemoEdit.Click += new EventHandler(codeMemoEdit_Click);
			// 
			// ribbonGalleryBarItem1
			// 
			ribbonGalleryBarItem1.Caption = "InplaceGallery1";
			galleryItemGroup1.Caption = "Group1";
			ribbonGalleryBarItem1.Gallery.Groups.AddRange(new GalleryItemGroup[] {
				galleryItemGroup1});
			ribbonGalleryBarItem1.Id = 1;
			ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
			// 
			// defaultLookAndFeel
			// 
			defaultLookAndFeel.LookAndFeel.SkinName = "Black";
			// 
			// importOpenFileDialog
			// 
			importOpenFileDialog.Filter = "Code Snippet File|*.xml";
			importOpenFileDialog.FileOk += new CancelEventHandler(importOpenFileDialog_FileOk);
			// 
			// exportSaveFileDialog
			// 
			exportSaveFileDialog.FileName = "CodeSnippet.xml";
			exportSaveFileDialog.Filter = "XML File|*.xml";
			exportSaveFileDialog.FileOk += new CancelEventHandler(exportSaveFileDialog_FileOk);
			// 
			// MainRibbonForm
			// 
			AllowFormGlass = DefaultBoolean.False;
			ClientSize = new Size(992, 699);
			Controls.Add(mainSplitContainerControl);
			Controls.Add(ribbonStatusBar);
			Controls.Add(ribbon);
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			Name = "MainRibbonForm";
			Ribbon = ribbon;
			StartPosition = FormStartPosition.CenterScreen;
			StatusBar = ribbonStatusBar;
			Text = "Solvaria Code Library";
			Load += new EventHandler(MainRibbonForm_Load);
			FormClosed += new FormClosedEventHandler(MainRibbonForm_FormClosed);
			((ISupportInitialize)barAndDockingController).EndInit();
			((ISupportInitialize)dockManager).EndInit();
			((ISupportInitialize)mainSplitContainerControl).EndInit();
			mainSplitContainerControl.ResumeLayout(false);
			mainTableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			((ISupportInitialize)nameTextEdit.Properties).EndInit();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			((ISupportInitialize)functionTextEdit.Properties).EndInit();
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel3.PerformLayout();
			((ISupportInitialize)languageComboBoxEdit.Properties).EndInit();
			tableLayoutPanel4.ResumeLayout(false);
			tableLayoutPanel4.PerformLayout();
			((ISupportInitialize)summaryMemoEdit.Properties).EndInit();
			tableLayoutPanel5.ResumeLayout(false);
			((ISupportInitialize)codeMemoEdit.Properties).EndInit();
			ResumeLayout(false);
		}
		#endregion

		#region Methods.

		/// <summary>
		/// Rebuilds the language list in both the combo and the tree's root nodes. Clearing both
		/// first keeps repeated calls from adding duplicates, but it also drops every check mark
		/// and expansion state in the tree.
		/// </summary>
		private void LanguageDataBinding()
		{
			directoryTreeView.Nodes.Clear();
			languageComboBoxEdit.Properties.Items.Clear();

			try
			{
				DataSet ds = LanguageManager.GetAllLanguages();
				string tempLanguage = string.Empty;

				// A null data set or one with no tables leaves both lists empty, and nothing is
				// reported.
				if (ds != null && ds.Tables.Count > 0)
				{
					foreach (DataRow row in ds.Tables[0].Rows)
					{
						tempLanguage = row[_languageColumnName].ToString();
						languageComboBoxEdit.Properties.Items.Add(new ComboBoxItem(tempLanguage));
						// The combo and the tree receive the same names in the same row order.
						directoryTreeView.Nodes.Add(tempLanguage);
					}
				}

				//Bind code snippets.
				if (directoryTreeView.Nodes.Count > 0)
				{
					// Snippets and icons are added only when at least one language exists.
					CodeSnippetDataBinding();
					SetTreeViewImage();
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, ex.Source);
			}
		}

		/// <summary>
		/// Hangs each language's snippet names under its root node, making one query per language
		/// keyed by the node text.
		/// </summary>
		private void CodeSnippetDataBinding()
		{
			if (directoryTreeView.Nodes.Count == 0)
			{
				return;
			}

			Collection<CodeSnippetProperty> codeSnippets = null;

			foreach (TreeNode node in directoryTreeView.Nodes)
			{
				// Children are cleared before being re-added so a second call does not duplicate
				// them.
				node.Nodes.Clear();
				codeSnippets = CodeSnippetManager.GetCodeSnippetArrayList(node.Text);

				if (codeSnippets != null && codeSnippets.Count != 0)
				{
					foreach (CodeSnippetProperty codeSnippet in codeSnippets)
					{
						node.Nodes.Add(codeSnippet.Name);
					}
				}
			}
		}

		private void SetTreeViewImage()
		{
			// A new ImageList is built on every call and the one it replaces is disposed. The keys
			// added here must match the ImageKey strings assigned below.
			ImageList imageList = new ImageList();
			imageList.Images.Add("ClosedFolder", Resources.ClosedFolder);
			imageList.Images.Add("OpenFolder", Resources.OpenFolder);
			imageList.Images.Add("File", Resources.File);

			ImageList oldImageList = directoryTreeView.ImageList;
			directoryTreeView.ImageList = imageList;
			if (oldImageList != null)
			{
				oldImageList.Dispose();
			}

			// Only two levels exist: roots get a folder icon chosen from their expansion state at
			// the time of this call, and nothing in this form re-runs it on expand or collapse.
			foreach (TreeNode node in directoryTreeView.Nodes)
			{
				if (node.IsExpanded)
				{
					node.ImageKey = node.StateImageKey = node.SelectedImageKey = "OpenFolder";
				}
				else
				{
					node.ImageKey = node.StateImageKey = node.SelectedImageKey = "ClosedFolder";
				}

				if (node.Nodes.Count > 0)
				{
					foreach (TreeNode subNode in node.Nodes)
					{
						subNode.ImageKey = subNode.StateImageKey = subNode.SelectedImageKey = "File";
					}
				}

			}
		}

		/// <summary>
		/// Starting a new snippet is only a reset of the editors; nothing is stored until Save.
		/// </summary>
		private void CreateNewCodeSnippet()
		{
			ClearAll();
		}

		/// <summary>
		/// Shows one stored snippet. A null from the query leaves the editors unchanged.
		/// </summary>
		private void PresentCodeSnippet(CodeSnippetProperty codeSnippet)
		{
			if (codeSnippet == null)
			{
				return;
			}

			nameTextEdit.Text = codeSnippet.Name;
			// The name is locked because Save uses it to choose between insert and update.
			nameTextEdit.Properties.ReadOnly = true;
			functionTextEdit.Text = codeSnippet.Function;
			languageComboBoxEdit.SelectedIndex = languageComboBoxEdit.Properties.Items.IndexOf(codeSnippet.Language);
			summaryMemoEdit.Text = codeSnippet.Summary;
			codeMemoEdit.Text = codeSnippet.Code;

			// Must come last: the Text assignments above raise EditValueChanged, which sets
			// IsModified to true.
			IsModified = false;
		}

		/// <summary>
		/// Reports problems by throwing rather than by returning false, so callers catch and show
		/// the message; the summary is the only optional field.
		/// </summary>
		private bool ValidateData()
		{
			if (string.IsNullOrEmpty(nameTextEdit.Text))
			{
				throw new ArgumentNullException("Name can not be null.");
			}

			if (string.IsNullOrEmpty(functionTextEdit.Text))
			{
				throw new ArgumentNullException("Function can not be null.");
			}

			// The length is checked before trimming: 200 characters pass, 201 are refused.
			if (functionTextEdit.Text.Length > 200)
			{
				throw new ArgumentException("Function content can not be more than 200 chars.");
			}

			// Language passes if an item is selected or if any text was typed, which allows a new
			// language name.
			if (languageComboBoxEdit.SelectedIndex == -1 && string.IsNullOrEmpty(languageComboBoxEdit.Text))
			{
				throw new ArgumentNullException("Language can not be null.");
			}

			if (string.IsNullOrEmpty(codeMemoEdit.Text))
			{
				throw new ArgumentNullException("Code can not be null.");
			}

			return true;
		}

		/// <summary>
		/// Returns true after an insert or an update, and false when the user declines a new
		/// language or an overwrite. Validation and storage exceptions reach the caller.
		/// </summary>
		private bool SaveCodeSnippet()
		{
			try
			{
				if (ValidateData())
				{
					// A language typed by the user that is not yet stored needs consent before it
					// is added.
					if (!LanguageManager.CheckLanguageExists(languageComboBoxEdit.Text))
					{
						if (XtraMessageBox.Show("Do you want to add this new language type?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
						{
							XtraMessageBox.Show("This code snippet has not been saved yet.", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							return false;
						}

						LanguageManager.Insert(languageComboBoxEdit.Text);
					}

					// Name, function and summary are trimmed, the code is kept exactly as typed,
					// and the language comes from the selected combo item.
					CodeSnippetProperty codeSnippet = new CodeSnippetProperty(nameTextEdit.Text.Trim(), functionTextEdit.Text.Trim(), languageComboBoxEdit.SelectedItem.ToString(), summaryMemoEdit.Text.Trim(), codeMemoEdit.Text);

					//Insert or update.
					if (!CodeSnippetManager.CheckNameExists(codeSnippet.Name))
					{
						// An unused name inserts a new record. An existing name asks first, then
						// Update overwrites the stored snippet, and answering No returns false
						// with nothing written.
						CodeSnippetManager.Insert(codeSnippet);
					}
					else if (XtraMessageBox.Show("The code snippet is already exist, do you want to update it?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						CodeSnippetManager.Update(codeSnippet);
					}
					else
					{
						return false;
					}

					// This point is reached, and true returned, after an insert or an update.
					nameTextEdit.Properties.ReadOnly = true;

					return true;
				}

				return false;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Resets the editor to a blank snippet, deselects the tree node and unlocks the name
		/// field.
		/// </summary>
		private void ClearAll()
		{
			nameTextEdit.Text = functionTextEdit.Text = summaryMemoEdit.Text = codeMemoEdit.Text = string.Empty;
			languageComboBoxEdit.SelectedIndex = -1;
			directoryTreeView.SelectedNode = null;
			// IsModified is cleared after the text clears because those clears raise
			// EditValueChanged.
			IsModified = nameTextEdit.Properties.ReadOnly = false;
			nameTextEdit.Focus();
		}

		/// <summary>
		/// Rebuilds the theme gallery as one group of seven items, with small 35x10 images and
		/// 70x20 hover previews.
		/// </summary>
		private void ThemeDataBinding()
		{
			themesRibbonGalleryBarItem.Gallery.Groups.Clear();
			themesRibbonGalleryBarItem.Gallery.Groups.Add(new GalleryItemGroup());
			themesRibbonGalleryBarItem.Gallery.ImageSize = new System.Drawing.Size(35, 10);
			themesRibbonGalleryBarItem.Gallery.HoverImageSize = new System.Drawing.Size(70, 20);
			themesRibbonGalleryBarItem.Gallery.AllowHoverImages = true;
			themesRibbonGalleryBarItem.Gallery.FixedHoverImageSize = true;

			GalleryItem galleryItem = new GalleryItem();
			// The caption also serves as the hint and is the skin name passed to SetTheme on
			// click, so each settings value must match a skin name.
			galleryItem.Caption = galleryItem.Hint = Settings.Default.CaramelThemeName;
			galleryItem.Image = Resources.Caramel;
			galleryItem.HoverImage = Resources.Caramel_Big;
			themesRibbonGalleryBarItem.Gallery.Groups[0].Items.Add(galleryItem);

			galleryItem = new GalleryItem();
			galleryItem.Caption = galleryItem.Hint = Settings.Default.MoneyTwinsThemeName;
			galleryItem.Image = Resources.MoneyTwins;
			galleryItem.HoverImage = Resources.MoneyTwins_Big;
			themesRibbonGalleryBarItem.Gallery.Groups[0].Items.Add(galleryItem);

			galleryItem = new GalleryItem();
			galleryItem.Caption = galleryItem.Hint = Settings.Default.BlackThemeName;
			galleryItem.Image = Resources.Office2007Black;
			galleryItem.HoverImage = Resources.Office2007Black_Big;
			themesRibbonGalleryBarItem.Gallery.Groups[0].Items.Add(galleryItem);

			galleryItem = new GalleryItem();
			galleryItem.Caption = galleryItem.Hint = Settings.Default.BlueThemeName;
			galleryItem.Image = Resources.Office2007Blue;
			galleryItem.HoverImage = Resources.Office2007Blue_Big;
			themesRibbonGalleryBarItem.Gallery.Groups[0].Items.Add(galleryItem);

			galleryItem = new GalleryItem();
			galleryItem.Caption = galleryItem.Hint = Settings.Default.TheAsphaltWorldThemeName;
			galleryItem.Image = Resources.TheAsphaltWorld;
			galleryItem.HoverImage = Resources.TheAsphaltWorld_Big;
			themesRibbonGalleryBarItem.Gallery.Groups[0].Items.Add(galleryItem);

			galleryItem = new GalleryItem();
			galleryItem.Caption = galleryItem.Hint = Settings.Default.LilianThemeName;
			galleryItem.Image = Resources.Lilian;
			galleryItem.HoverImage = Resources.Lilian_Big;
			themesRibbonGalleryBarItem.Gallery.Groups[0].Items.Add(galleryItem);

			galleryItem = new GalleryItem();
			galleryItem.Caption = galleryItem.Hint = Settings.Default.iMaginaryThemeName;
			galleryItem.Image = Resources.iMaginary;
			galleryItem.HoverImage = Resources.iMaginary_Big;
			themesRibbonGalleryBarItem.Gallery.Groups[0].Items.Add(galleryItem);
		}

		/// <summary>
		/// Covers paste, copy, cut, select-all and undo; Clear is not included and stays enabled.
		/// </summary>
		private void SetEditButtonsEnabled(bool isEnabled)
		{
			pasteBarButtonItem.Enabled = copyBarButtonItem.Enabled = cutBarButtonItem.Enabled = selectAllBarButtonItem.Enabled = undoBarButtonItem.Enabled = isEnabled;
		}

		private void SetDeleteButtonEnabled(bool enabled)
		{
			deleteBarButtonItem.Enabled = enabled;
		}

		/// <summary>
		/// Replaces the captions of the home page, the file group and four file buttons with
		/// strings from Settings.
		/// </summary>
		private void ChangeToEnglish()
		{
			homeRibbonPage.Text = Settings.Default.homeRibbonPageText;
			fileRibbonPageGroup.Text = Settings.Default.fileRibbonPageGroupText;
			newBarButtonItem.Caption = Settings.Default.newCaption;
			deleteBarButtonItem.Caption = Settings.Default.deleteBarButtonItemCaption;
			closeBarButtonItem.Caption = Settings.Default.closeBarButtonItemCaption;
			saveBarButtonItem.Caption = Settings.Default.saveBarButtonItemCaption;
		}
		
		/// <summary>
		/// Ignores an empty name or the skin already active, so reapplying the current theme does
		/// not save it again.
		/// </summary>
		public void SetTheme(string themeName)
		{
			if (string.IsNullOrEmpty(themeName) || themeName == defaultLookAndFeel.LookAndFeel.ActiveSkinName)
			{
				return;
			}

			// The skin changes before the save, so if saving fails the new look stays for this
			// session and only the error is shown.
			defaultLookAndFeel.LookAndFeel.SkinName = themeName;

			try
			{
				OptionManager.SaveTheme(themeName);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion

		#region Event handlers.

		#region MainRibbonForm.

		/// <summary>
		/// Languages and snippets load before the gallery; edit buttons stay off until the code box
		/// is clicked, and Delete stays off until a node is checked.
		/// </summary>
		private void MainRibbonForm_Load(object sender, EventArgs e)
		{
			LanguageDataBinding();
			ThemeDataBinding();
			SetEditButtonsEnabled(false);
			SetDeleteButtonEnabled(false);
		}

		#region ribbonBarNewButton.

		private void directoryTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Only left clicks on level-1 (snippet) nodes load a snippet; clicks on language nodes
			// are ignored.
			if (e.Button == MouseButtons.Left && e.Node.Level == 1)
			{
				try
				{
					// The node text is the snippet name used as the query key.
					PresentCodeSnippet(CodeSnippetManager.Query(e.Node.Text));
				}
				catch (Exception ex)
				{
					XtraMessageBox.Show(ex.Message, ex.Source);
				}
			}
		}

		private void directoryTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Toggling the check raises AfterCheck, which updates the children and the button
			// states.
			e.Node.Checked = !e.Node.Checked;
		}

		private void newBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Stays true when nothing was modified or the user answers No.
			bool isContinued = true;

			if (IsModified)
			{
				DialogResult dialogResult = XtraMessageBox.Show("Do you want to save changes before creating new one?", "Notice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

				// Yes saves and clears the form only when the save succeeds. No discards the edits.
				// Cancel keeps the current snippet.
				if (dialogResult == DialogResult.Yes)
				{
					try
					{
						isContinued = SaveCodeSnippet();
					}
					catch (Exception ex)
					{
						// A failed validation or save keeps the current content on screen.
						isContinued = false;
						XtraMessageBox.Show(ex.Message, ex.Source);
					}
				}
				else if (dialogResult == DialogResult.Cancel)
				{
					return;
				}
			}

			if (isContinued)
			{
				CreateNewCodeSnippet();
			}
		}

		private void closeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Clears without asking, even when there are unsaved edits.
			ClearAll();
		}
		#endregion

		#region ribbonBarDeleteButton.

		/// <summary>
		/// Collects checked snippet names and checked languages. A checked language deletes all of
		/// its snippets and then the language itself; its children, checked along with it by
		/// AfterCheck, are also deleted by name first.
		/// </summary>
		private void deleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			Collection<string> languagesToBeDeleted = new Collection<string>();
			Collection<string> namesToBeDeleted = new Collection<string>();

			try
			{
				foreach (TreeNode node in directoryTreeView.Nodes)
				{
					if (node.Checked)
					{
						languagesToBeDeleted.Add(node.Text);
					}

					if (node.Nodes != null && node.Nodes.Count > 0)
					{
						foreach (TreeNode subNode in node.Nodes)
						{
							if (subNode.Checked)
							{
								namesToBeDeleted.Add(subNode.Text);
							}
						}
					}
				}

				// With nothing checked the click does nothing and no prompt appears.
				if (namesToBeDeleted.Count > 0 || languagesToBeDeleted.Count > 0)
				{
					if (XtraMessageBox.Show("Are you sure to delete the selected code snippet(s)?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						foreach (string name in namesToBeDeleted)
						{
							CodeSnippetManager.DeleteByName(name);
						}

						foreach (string language in languagesToBeDeleted)
						{
							CodeSnippetManager.DeleteByLanguage(language);
							LanguageManager.Delete(language);
						}

						ClearAll();
						// Rebuilding the tree removes the deleted entries and every check mark.
						LanguageDataBinding();
					}
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, ex.Source);
			}
		}
		#endregion

		private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				if (SaveCodeSnippet())
				{
					// The tree is rebuilt so a new name or language appears at once.
					LanguageDataBinding();
					SetTreeViewImage();
					// Assigned directly rather than through IsModified; the effect is the same.
					_isModified = false;
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, ex.Source);
			}
		}

		private void pasteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Every edit button acts on the code box no matter which editor has focus; paste runs
			// only when the clipboard holds text.
			if (Clipboard.ContainsText())
			{
				codeMemoEdit.Paste();
			}
		}

		private void copyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Copy and cut need a non-empty selection in the code box.
			if (codeMemoEdit.SelectionLength > 0)
			{
				codeMemoEdit.Copy();
			}
		}

		private void cutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (codeMemoEdit.SelectionLength > 0)
			{
				codeMemoEdit.Cut();
			}
		}

		private void clearBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ClearAll();
		}

		private void undoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			codeMemoEdit.Undo();
		}

		private void selectAllBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			codeMemoEdit.SelectAll();
		}

		private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Follows the same Yes, No and Cancel rules as New, except that success exits the
			// application.
			bool isContinued = true;

			if (IsModified)
			{
				DialogResult dialogResult = XtraMessageBox.Show("Do you want to save changes before exiting?", "Notice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

				if (dialogResult == DialogResult.Yes)
				{
					try
					{
						isContinued = SaveCodeSnippet();
					}
					catch (Exception ex)
					{
						isContinued = false;
						XtraMessageBox.Show(ex.Message, ex.Source);
					}
				}
				else if (dialogResult == DialogResult.Cancel)
				{
					return;
				}
			}

			if (isContinued)
			{
				Application.Exit();
			}
		}

		#region Modified events.

		/// <summary>
		/// Each editor change handler marks the snippet as modified, including changes made in
		/// code, which is why loaders reset the flag afterwards.
		/// </summary>
		private void nameTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsModified = true;
		}

		private void functionTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsModified = true;
		}

		/// <summary>
		/// Both the index change and the value change mark the form, since a typed language changes
		/// only the value.
		/// </summary>
		private void languageComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
		{
			IsModified = true;
		}

		private void languageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsModified = true;
		}

		private void summaryMemoEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsModified = true;
		}

		private void codeMemoEdit_EditValueChanged(object sender, EventArgs e)
		{
			IsModified = true;
		}
		#endregion
		#endregion

		#region howDoIBarButtonItem.

		private void howDoIBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			XtraMessageBox.Show("The help document will be delivered later.", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
		}
		#endregion

		#region homePageBarButtonItem.

		private void homePageBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Opens the configured address with the shell's default handler.
			Process.Start(Settings.Default.HomepageAddress);
		}
		#endregion

		#region feedbackBarButtonItem.

		private void feedbackBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			Process.Start(Settings.Default.FeedbackLink);
		}
		#endregion

		#region purchaseBarButtonItem.

		private void purchaseBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// A new purchase dialog is created for every click and shown modally.
			PurchaseXtraForm purchaseXtraForm = new PurchaseXtraForm();
			purchaseXtraForm.ShowDialog();
		}
		#endregion

		#region aboutBarButtonItem.

		private void aboutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The about form is reached through its shared instance and shown modally.
			AboutXtraForm.Instance.ShowDialog();
		}
		#endregion

		#region themesRibbonGalleryBarItem.

		private void themesRibbonGalleryBarItem_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
		{
			// The clicked item's caption is used directly as the skin name.
			SetTheme(e.Item.Caption);
		}
		#endregion

		#region directoryTreeView.

		private void directoryTreeView_AfterCheck(object sender, TreeViewEventArgs e)
		{
			// Checking or unchecking a language applies the same state to all of its snippets.
			// Each child change raises this handler again at level 1, which does not cascade
			// further.
			if (e.Node.Level == 0)
			{
				foreach (TreeNode node in e.Node.Nodes)
				{
					node.Checked = e.Node.Checked;
				}
			}

			// Delete and Export stay enabled while any node is still checked.
			bool enabled = false;
			// The scan covers both levels. For example, checking a language with three snippets
			// enables Delete and Export, and unchecking one snippet leaves them enabled because
			// the language is still checked.
			foreach (TreeNode node in directoryTreeView.Nodes)
			{
				enabled |= node.Checked;
				foreach (TreeNode subNode in node.Nodes)
				{
					enabled |= subNode.Checked;
				}
			}

			SetDeleteButtonEnabled(enabled);
			exportBarButtonItem.Enabled = enabled;
		}
		#endregion

		#region codeMemoEdit.

		private void codeMemoEdit_Click(object sender, EventArgs e)
		{
			// Edit buttons are live only while the code box is in use.
			SetEditButtonsEnabled(true);
		}

		private void codeMemoEdit_Leave(object sender, EventArgs e)
		{
			SetEditButtonsEnabled(false);
		}
		#endregion

		#region registerBarButtonItem.

		private void registerBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Already registered users get a notice and nothing is sent.
			if (OptionManager.CheckRegistered())
			{
				XtraMessageBox.Show("You have already registered.", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				return;
			}

			// Data is sent only after the user agrees to the stated collection.
			if (XtraMessageBox.Show("Register function will collect your machine name, user name and IP address and send to the server and they will never be open, do you agree this?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				try
				{
					OptionManager.SendRegister();
					XtraMessageBox.Show("Register succeed, thank you!", "Succeed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
				catch
				{
					throw;
				}
			}
		}
		#endregion

		#region Form closed.

		private void MainRibbonForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Closing the window ends the application without the unsaved-changes prompt that the
			// Exit button shows.
			Application.Exit();
		}
		#endregion

		#region exportBarButtonItem.

		private void exportBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The export itself runs in the dialog's FileOk handler.
			exportSaveFileDialog.ShowDialog();
		}

		/// <summary>
		/// Exports only checked snippet nodes; a checked language counts through its cascaded
		/// children, so a checked language with no snippets yields an empty list.
		/// </summary>
		private void exportSaveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string fileName = (sender as SaveFileDialog).FileName;

			Collection<string> namesToBeExported = new Collection<string>();
			foreach (TreeNode node in directoryTreeView.Nodes)
			{
				if (node.Nodes != null)
				{
					foreach (TreeNode subNode in node.Nodes)
					{
						if (subNode.Checked)
						{
							namesToBeExported.Add(subNode.Text);
						}
					}
				}
			}

			try
			{
				CodeSnippetManager.ExportCodeSnippet(namesToBeExported, fileName);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion

		#region importBarButtonItem.

		private void importBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			importOpenFileDialog.ShowDialog();
		}

		private void importOpenFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs only after the user confirms a file in the dialog.
			string file = (sender as OpenFileDialog).FileName;

			try
			{
				int importedCount = CodeSnippetManager.ImportCodeSnippet(file);
				// The wording follows the count: 3 gives "3 code snippets were", while 1 or 0
				// gives "code snippet was".
				XtraMessageBox.Show(importedCount + " code snippet"+(importedCount>1?"s were":" was")+ " imported succeed.", "Import Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				// The tree is rebuilt so imported snippets and languages appear.
				LanguageDataBinding();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion
		#endregion
	}
}
