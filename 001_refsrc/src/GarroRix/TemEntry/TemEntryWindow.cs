/*
 * Main MDI window: builds the menus, tool strip and status strip, takes their texts from
 * LanguageManager on load, and sends each command to ConfigXmlImporter, the USB dialogs or the
 * upload path. Each tool button forwards to the handler of its matching menu item. Commands that
 * need a project are enabled only while a ProjectForm is the active child; this is rechecked when
 * a child activates and when the File or Radio menu opens. Files go to the radio on a
 * BackgroundWorker, which shows its progress in the status strip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed class MainForm : Form
{
	private int stateValue;

	private System.ComponentModel.IContainer components = null;

	private MenuStrip menuStrip;

	private ToolStrip toolStrip;

	private StatusStrip statusStrip;

	private Panel contentPanel;

	private ToolStripMenuItem menuItem1;

	private ToolStripMenuItem menuItem2;

	private ToolStripMenuItem menuItem3;

	private ToolStripMenuItem menuItem4;

	private ToolStripMenuItem menuItem5;

	private ToolStripSeparator separator1;

	private ToolStripMenuItem menuItem6;

	private ToolStripMenuItem menuItem7;

	private ToolStripMenuItem menuItem8;

	private ToolStripMenuItem menuItem9;

	private ToolStripButton toolButton1;

	private ToolStripButton toolButton2;

	private ToolStripButton toolButton3;

	private ToolStripButton toolButton4;

	private ToolStripButton toolButton5;

	private ToolStripSeparator separator2;

	private ToolStripMenuItem menuItem10;

	private ToolStripMenuItem menuItem11;

	private ToolStripMenuItem menuItem12;

	private ToolStripMenuItem menuItem13;

	private ToolStripMenuItem menuItem14;

	private ToolStripSeparator separator3;

	private ToolStripMenuItem menuItem15;

	private ToolStripSeparator separator4;

	private ToolStripMenuItem menuItem16;

	private ToolStripMenuItem menuItem17;

	private ToolStripStatusLabel statusLabel1;

	private ToolStripStatusLabel statusLabel2;

	private ToolStripMenuItem menuItem18;

	private ToolStripMenuItem menuItem19;

	private ToolStripMenuItem menuItem20;

	private ToolStripMenuItem menuItem21;

	private ToolStripStatusLabel statusLabel3;

	private ToolStripButton toolButton6;

	private ToolStripMenuItem menuItem22;

	private ToolStripMenuItem menuItem23;

	private ToolStripMenuItem menuItem24;

	private ToolStripMenuItem menuItem25;

	private ToolStripMenuItem menuItem26;

	private ToolStripMenuItem menuItem27;

	private ToolStripMenuItem menuItem28;

	private ToolStripMenuItem menuItem29;

	private ToolStripMenuItem menuItem30;

	private ToolStripMenuItem menuItem31;

	public MainForm()
	{
		InitializeComponent();
	}

	private void HandleEvent1(object sender, EventArgs e)
	{
		// Load: texts, languages, font, and the commands a project needs
		RunTask1();
		RunTask2();
		RunTask7();
		// Runs last, so the project commands start disabled unless a project window is already
		// active.
		RunTask3();
	}

	private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
	{
		// Writes the settings, including a language chosen from the menu, before the log is
		// closed.
		JALBETIX.DP015.Properties.Settings.Default.Save();
		Logger.CloseLog();
	}

	private Font GetFont()
	{
		return Helpers.GetUiFont();
	}

	private void RunTask1()
	{
		// the window's texts
		Text = LanguageManager.GetTextById(0x1014);
		menuItem1.Text = LanguageManager.GetTextById(0x1000);
		// A menu item and its tool button share one text.
		menuItem2.Text = toolButton1.Text = LanguageManager.GetTextById(0x1001);
		menuItem3.Text = toolButton2.Text = LanguageManager.GetTextById(0x1002);
		menuItem4.Text = toolButton3.Text = LanguageManager.GetTextById(0x1003);
		menuItem5.Text = LanguageManager.GetTextById(0x1004);
		menuItem6.Text = LanguageManager.GetTextById(0x1005);
		menuItem7.Text = LanguageManager.GetTextById(0x1006);
		menuItem8.Text = LanguageManager.GetTextById(0x1007);
		menuItem9.Text = LanguageManager.GetTextById(0x1008);
		menuItem10.Text = toolButton4.Text = LanguageManager.GetTextById(0x1009);
		menuItem11.Text = toolButton5.Text = LanguageManager.GetTextById(0x100A);
		menuItem12.Text = toolButton6.Text = LanguageManager.GetTextById(0x100B);
		menuItem13.Text = LanguageManager.GetTextById(0x100C);
		menuItem14.Text = LanguageManager.GetTextById(0x100D);
		menuItem15.Text = LanguageManager.GetTextById(0x100E);
		menuItem16.Text = LanguageManager.GetTextById(0x100F);
		menuItem17.Text = LanguageManager.GetTextById(0x1010);
		menuItem18.Text = LanguageManager.GetTextById(0x1011);
		menuItem19.Text = LanguageManager.GetTextById(0x1012);
		menuItem20.Text = LanguageManager.GetTextById(0x1013);
		statusLabel1.Text = LanguageManager.GetTextById(0x1015);
	}

	private void RunTask2()
	{
		// the interface languages: the language files beside the program
		menuItem16.DropDownItems.Clear();
		// Each language becomes an item whose Tag holds its name, checked when it matches the
		// saved setting. The list is rebuilt each time the Settings menu opens and after a choice.
		foreach (NameValuePair language in LanguageManager.Languages)
		{
			ToolStripMenuItem item = new ToolStripMenuItem(language.Value());
			item.Tag = language.Name();
			item.Checked = language.Name() == JALBETIX.DP015.Properties.Settings.Default.Language;
			item.Click += new EventHandler(HandleEvent14);
			menuItem16.DropDownItems.Add(item);
		}
	}

	private void RunTask3()
	{
		// True only when the active MDI child is a ProjectForm; any other child, or no child,
		// disables the project commands.
		ApplySetting(ActiveMdiChild is ProjectForm);
	}

	private void HandleEvent2(object sender, EventArgs e)
	{
		ConfigXmlImporter.OpenNewWorkspace(this);
	}

	private void HandleEvent3(object sender, EventArgs e)
	{
		ConfigXmlImporter.OpenSettingsFile(this);
	}

	private void HandleEvent4(object sender, EventArgs e)
	{
		// as the project window does before it saves: the open view keeps its edits, and the saved state is taken
		ProjectForm project = ActiveMdiChild as ProjectForm;
		if (project != null)
		{
			project.GetProject().DeviceInfo.Start();
		}
		ConfigXmlImporter.SaveDocument(this);
	}

	private void HandleEvent5(object sender, EventArgs e)
	{
		// The same step as in HandleEvent4, taken before the save that asks for a file name.
		ProjectForm project = ActiveMdiChild as ProjectForm;
		if (project != null)
		{
			project.GetProject().DeviceInfo.Start();
		}
		ConfigXmlImporter.SaveDocumentAs(this);
	}

	private void HandleEvent6(object sender, EventArgs e)
	{
		string error;
		// OpenDocument returns false with the reason in error, and that reason is shown as it is.
		if (!ConfigXmlImporter.OpenDocument(this, out error))
		{
			MessageHelper.ShowMessage(this, error);
		}
	}

	private void HandleEvent7(object sender, EventArgs e)
	{
		ConfigXmlImporter.ExportEncryptedProject(this);
	}

	private void HandleEvent8(object sender, EventArgs e)
	{
		Close();
	}

	private void HandleEvent9(object sender, EventArgs e)
	{
		// Read radio: into a new project, or the open one
		using (UsbDeviceForm dialog = new UsbDeviceForm())
		{
			dialog.SetMode(NewOrExisting.New);
			// In New mode the dialog hands the project it read to ProcessProjectForm; Existing
			// mode registers no handler.
			dialog.AddReadyHandler(new UsbDeviceForm.ContextReadyHandler(ProcessProjectForm));
			dialog.ShowDialog(this);
		}
	}

	private void HandleEvent10(object sender, EventArgs e)
	{
		// Write radio: the open project
		using (UsbDeviceForm dialog = new UsbDeviceForm())
		{
			dialog.SetMode(NewOrExisting.Existing);
			dialog.ShowDialog(this);
		}
	}

	private void RunTask4()
	{
		// the status strip: the active project's model, band and file
		ProjectForm project = ActiveMdiChild as ProjectForm;
		if (project == null)
		{
			// Both labels are cleared, so a closed or non-project window leaves no old model or
			// file on show.
			statusLabel2.Text = string.Empty;
			statusLabel3.Text = string.Empty;
			return;
		}
		DeviceMode band = project.GetProject().DeviceInfo.AppInfo.Package();
		// Reads as the product name, two spaces, then the band's minimum and maximum frequency
		// followed by MHz.
		statusLabel2.Text = project.GetProject().DeviceInfo.AppInfo.UpdateSettings().ProductNameDisp + "  " + band.MinimumFrequency() + " - " + band.MaximumFrequency() + " MHz";
		statusLabel3.Text = project.GetFilePath();
	}

	private void ApplySetting(bool value)
	{
		// the commands that need an open project
		menuItem4.Enabled = toolButton3.Enabled = value;
		menuItem5.Enabled = value;
		menuItem7.Enabled = value;
		menuItem11.Enabled = toolButton5.Enabled = value;
	}

	private void HandleEvent11(object sender, EventArgs e)
	{
		RunTask5();
	}

	private void HandleEvent12(object sender, EventArgs e)
	{
		RunTask6();
	}

	private void RunTask5()
	{
		// firmware upload: an update package (zip), unpacked, then its files to the radio
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			if (dialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			List<string> files = UsbFileCopier.ExtractFiles(dialog.FileName, true);
			// The ordinal sort gives the upload a fixed order, whatever order ExtractFiles returns
			// the files in.
			files.Sort(StringComparer.Ordinal);
			// An empty package, or any file that fails IsValidFile, stops here before the device
			// is opened.
			if (files.Count == 0 || !files.TrueForAll(UsbFileCopier.IsValidFile))
			{
				MessageHelper.ShowMessage(this, LanguageManager.GetTextById(0x1017));
				return;
			}
			Upload(dialog.FileName, files);
		}
	}

	private void RunTask6()
	{
		// resource upload: resource files, as they are, to the radio
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			dialog.Multiselect = true;
			if (dialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			// The selected files are sent unchanged, and one invalid file rejects the whole
			// selection.
			List<string> files = new List<string>(dialog.FileNames);
			if (!files.TrueForAll(UsbFileCopier.IsValidFile))
			{
				MessageHelper.ShowMessage(this, LanguageManager.GetTextById(0x1017));
				return;
			}
			Upload(dialog.FileName, files);
		}
	}

	private void HandleEvent13(object sender, EventArgs e)
	{
		// the interface font
		using (FontPickerForm dialog = new FontPickerForm(GetFont()))
		{
			dialog.AddFontChosen(new FontPickerForm.FontChosenHandler(ProcessItem));
			dialog.ShowDialog(this);
		}
	}

	private void HandleEvent14(object sender, EventArgs e)
	{
		// a language: it is read when the program starts
		ToolStripMenuItem item = sender as ToolStripMenuItem;
		if (item != null)
		{
			// The Tag set in RunTask2 carries the language name. It is saved at once, and RunTask2
			// runs again so the check mark moves to the new choice.
			JALBETIX.DP015.Properties.Settings.Default.Language = (string)item.Tag;
			JALBETIX.DP015.Properties.Settings.Default.Save();
			RunTask2();
			MessageHelper.ShowMessage(this, LanguageManager.GetTextById(0x1018));
		}
	}

	private void HandleEvent15(object sender, EventArgs e)
	{
		LayoutMdi(MdiLayout.Cascade);
	}

	private void HandleEvent16(object sender, EventArgs e)
	{
		LayoutMdi(MdiLayout.TileHorizontal);
	}

	private void HandleEvent17(object sender, EventArgs e)
	{
		LayoutMdi(MdiLayout.TileVertical);
	}

	private void HandleEvent18(object sender, EventArgs e)
	{
		// another project window is active
		RunTask3();
		// Both the enabled commands and the status strip follow the newly active window.
		RunTask4();
	}

	private void HandleEvent19(object sender, EventArgs e)
	{
		RunTask3();
	}

	private void HandleEvent20(object sender, EventArgs e)
	{
		RunTask3();
	}

	private void HandleEvent21(object sender, EventArgs e)
	{
		RunTask2();
	}

	private void HandleEvent22(object sender, EventArgs e)
	{
		// Opening the Window menu refreshes the status strip, which also replaces an upload
		// percentage still shown there.
		RunTask4();
	}

	private void HandleEvent23(object sender, EventArgs e)
	{
		// The tool button handlers forward to the menu handlers, so both paths run identical code.
		HandleEvent2(sender, e);
	}

	private void HandleEvent24(object sender, EventArgs e)
	{
		HandleEvent3(sender, e);
	}

	private void HandleEvent25(object sender, EventArgs e)
	{
		HandleEvent4(sender, e);
	}

	private void ProcessItem(object item)
	{
		// the font chosen in the font dialog
		Font font = item as Font;
		if (font == null)
		{
			return;
		}
		// The form's font changes, and each ProjectForm child is asked to apply it too; other
		// children are left as they are.
		Font = font;
		foreach (Form child in MdiChildren)
		{
			ProjectForm project = child as ProjectForm;
			if (project != null)
			{
				project.ApplyFont();
			}
		}
	}

	private void HandleEvent26(object sender, EventArgs e)
	{
		HandleEvent9(sender, e);
	}

	private void HandleEvent27(object sender, EventArgs e)
	{
		HandleEvent10(sender, e);
	}

	private void ProcessProjectForm(ProjectForm form)
	{
		// a project read from a radio
		HandlerContext context = new HandlerContext();
		context.Owner = this;
		context.Item = form;
		// The USB dialog may call this from another thread. Invoke then runs the attach on the UI
		// thread and waits for it, and the context object carries the owner and the form into the
		// delegate.
		if (InvokeRequired)
		{
			Invoke(new MethodInvoker(delegate { ConfigXmlImporter.AttachChildWindow(context.Owner, context.Item); }));
			return;
		}
		ConfigXmlImporter.AttachChildWindow(context.Owner, context.Item);
	}

	private void HandleEvent28(object sender, EventArgs e)
	{
		HandleEvent11(sender, e);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void RunTask7()
	{
		// the interface font chosen before
		Font = GetFont();
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		menuStrip = new MenuStrip();
		toolStrip = new ToolStrip();
		statusStrip = new StatusStrip();
		menuItem1 = new ToolStripMenuItem();
		menuItem2 = new ToolStripMenuItem();
		menuItem3 = new ToolStripMenuItem();
		menuItem4 = new ToolStripMenuItem();
		menuItem5 = new ToolStripMenuItem();
		separator1 = new ToolStripSeparator();
		menuItem6 = new ToolStripMenuItem();
		menuItem7 = new ToolStripMenuItem();
		separator2 = new ToolStripSeparator();
		menuItem8 = new ToolStripMenuItem();
		menuItem9 = new ToolStripMenuItem();
		menuItem10 = new ToolStripMenuItem();
		menuItem11 = new ToolStripMenuItem();
		separator3 = new ToolStripSeparator();
		menuItem12 = new ToolStripMenuItem();
		menuItem13 = new ToolStripMenuItem();
		menuItem14 = new ToolStripMenuItem();
		menuItem15 = new ToolStripMenuItem();
		menuItem16 = new ToolStripMenuItem();
		menuItem17 = new ToolStripMenuItem();
		menuItem18 = new ToolStripMenuItem();
		menuItem19 = new ToolStripMenuItem();
		menuItem20 = new ToolStripMenuItem();
		toolButton1 = new ToolStripButton();
		toolButton2 = new ToolStripButton();
		toolButton3 = new ToolStripButton();
		separator4 = new ToolStripSeparator();
		toolButton4 = new ToolStripButton();
		toolButton5 = new ToolStripButton();
		toolButton6 = new ToolStripButton();
		statusLabel1 = new ToolStripStatusLabel();
		statusLabel2 = new ToolStripStatusLabel();
		statusLabel3 = new ToolStripStatusLabel();
		SuspendLayout();
		// File, Radio, Settings, Window
		menuItem1.DropDownItems.AddRange(new ToolStripItem[] { menuItem2, menuItem3, menuItem4, menuItem5, separator1, menuItem6, menuItem7, separator2, menuItem8 });
		menuItem9.DropDownItems.AddRange(new ToolStripItem[] { menuItem10, menuItem11, separator3, menuItem12, menuItem13 });
		menuItem14.DropDownItems.AddRange(new ToolStripItem[] { menuItem15, menuItem16 });
		menuItem17.DropDownItems.AddRange(new ToolStripItem[] { menuItem18, menuItem19, menuItem20 });
		menuStrip.Items.AddRange(new ToolStripItem[] { menuItem1, menuItem9, menuItem14, menuItem17 });
		menuStrip.MdiWindowListItem = menuItem17;
		menuStrip.Name = "menuStrip";
		menuItem2.ShortcutKeys = Keys.Control | Keys.N;
		menuItem3.ShortcutKeys = Keys.Control | Keys.O;
		menuItem4.ShortcutKeys = Keys.Control | Keys.S;
		menuItem1.DropDownOpening += new EventHandler(HandleEvent19);
		menuItem2.Click += new EventHandler(HandleEvent2);
		menuItem3.Click += new EventHandler(HandleEvent3);
		menuItem4.Click += new EventHandler(HandleEvent4);
		menuItem5.Click += new EventHandler(HandleEvent5);
		menuItem6.Click += new EventHandler(HandleEvent6);
		menuItem7.Click += new EventHandler(HandleEvent7);
		menuItem8.Click += new EventHandler(HandleEvent8);
		menuItem9.DropDownOpening += new EventHandler(HandleEvent20);
		menuItem10.Click += new EventHandler(HandleEvent9);
		menuItem11.Click += new EventHandler(HandleEvent10);
		menuItem12.Click += new EventHandler(HandleEvent11);
		menuItem13.Click += new EventHandler(HandleEvent12);
		menuItem14.DropDownOpening += new EventHandler(HandleEvent21);
		menuItem15.Click += new EventHandler(HandleEvent13);
		menuItem17.DropDownOpening += new EventHandler(HandleEvent22);
		menuItem18.Click += new EventHandler(HandleEvent15);
		menuItem19.Click += new EventHandler(HandleEvent16);
		menuItem20.Click += new EventHandler(HandleEvent17);
		// the tool strip: New, Open, Save | Read, Write, Firmware
		toolStrip.Items.AddRange(new ToolStripItem[] { toolButton1, toolButton2, toolButton3, separator4, toolButton4, toolButton5, toolButton6 });
		toolStrip.Name = "toolStrip";
		toolButton1.Click += new EventHandler(HandleEvent23);
		toolButton2.Click += new EventHandler(HandleEvent24);
		toolButton3.Click += new EventHandler(HandleEvent25);
		toolButton4.Click += new EventHandler(HandleEvent26);
		toolButton5.Click += new EventHandler(HandleEvent27);
		toolButton6.Click += new EventHandler(HandleEvent28);
		// the status strip: state, the active project's model and band, its file
		statusStrip.Items.AddRange(new ToolStripItem[] { statusLabel1, statusLabel2, statusLabel3 });
		statusStrip.Name = "statusStrip";
		statusLabel3.Spring = true;
		statusLabel3.TextAlign = ContentAlignment.MiddleRight;
		// MainForm
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(1024, 720);
		Controls.Add(toolStrip);
		Controls.Add(menuStrip);
		Controls.Add(statusStrip);
		Icon = ImageResources.MainIcon;
		IsMdiContainer = true;
		MainMenuStrip = menuStrip;
		Name = "MainForm";
		StartPosition = FormStartPosition.CenterScreen;
		Load += new EventHandler(HandleEvent1);
		FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
		MdiChildActivate += new EventHandler(HandleEvent18);
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// Sends files to the radio in the background with the radio's password, the progress in the status strip.
	/// </summary>
	private void Upload(string package, List<string> files)
	{
		JALBETIX.IO.USB.ProUSB usb;
		// The device is opened first; if that fails, nothing is asked for and nothing is started.
		if (!UsbProgrammer.TryOpenDevice(Handle, out usb))
		{
			MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5659));
			return;
		}
		string password;
		using (PasswordDialog dialog = new PasswordDialog())
		{
			if (dialog.ShowDialog(this) != DialogResult.OK)
			{
				// Cancelling the password frees the device here, because the worker that would
				// free it never runs.
				usb.Dispose();
				return;
			}
			password = dialog.GetPassword();
		}
		System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
		worker.WorkerReportsProgress = true;
		int errorCode = 0;
		List<string> failed = null;
		// Runs off the UI thread. errorCode and failed are written here and read later in
		// RunWorkerCompleted.
		worker.DoWork += delegate(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			UsbProgrammer.SetKey(password);
			// The key is set before a command that has to succeed. If that command fails, it
			// records its own error code and the copy is skipped.
			if (!UsbProgrammer.SendTertiaryCommand(usb))
			{
				errorCode = 5637;
				e.Result = false;
				return;
			}
			// Success needs both the copy call to return true and an empty failure list. failed is
			// read only when the call returned true, and as an out argument it has been assigned
			// by then.
			e.Result = UsbFileCopier.TryCopyFromDevice(package, worker, usb, files, out errorCode, out failed) && failed.Count == 0;
		};
		worker.ProgressChanged += delegate(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// Runs on the UI thread and overwrites the model and band label until RunTask4
			// refreshes it.
			statusLabel2.Text = e.ProgressPercentage + "%";
		};
		worker.RunWorkerCompleted += delegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// Runs on the UI thread after success, failure or an exception, so the device and the
			// extracted files are released in each case.
			usb.Dispose();
			UsbFileCopier.DeleteExtracted(package);
			menuItem12.Enabled = menuItem13.Enabled = toolButton6.Enabled = true;
			// e.Result is read only when DoWork threw nothing, because reading it after an
			// exception would throw. The message is the success text, otherwise the text for the
			// recorded error code, otherwise text 5633.
			bool done = e.Error == null && (bool)e.Result;
			MessageHelper.ShowMessage(this, LanguageManager.GetTextById(done ? 0x1016 : errorCode != 0 ? errorCode : 5633));
		};
		// The three upload commands are disabled before the worker starts, so a second upload
		// cannot use the device while this one runs.
		menuItem12.Enabled = menuItem13.Enabled = toolButton6.Enabled = false;
		worker.RunWorkerAsync();
	}

	private sealed class HandlerContext
	{
		public MainForm Owner;

		public ProjectForm Item;
	}
}
