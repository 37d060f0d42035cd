/*
 * A dialog that either writes the active project's settings to a USB-connected device (Existing
 * mode) or reads a connected device to build a project (New mode). Load fills the localised texts,
 * opens the USB connection and prepares a BackgroundWorker. Write checks the licence, the
 * connection and that the worker is idle, then runs worker_DoWork off the UI thread; it identifies
 * the device, checks its model and calls WriteToDevice or CreateFromDevice. The boolean result
 * goes to worker_RunWorkerCompleted, which either advances the radio ID or hands the product on
 * and closes. SetMode must be called before the form loads, and the form needs a MainForm owner.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using JALBETIX.Windows.Forms;
using JALBETIX.IO.USB;
using JALBETIX.DP015.Properties;

public sealed class UsbDeviceForm : Form
{
	/// <summary>
	/// The project window that was active in the owner at load. In New mode it may be null, and
	/// CreateFromDevice then marks the result for a new project.
	/// </summary>
	private ProjectForm projectForm;
	/// <summary>
	/// Device connection, or null while no device is open; it is unsubscribed and disposed when the
	/// form closes.
	/// </summary>
	private ProUSB usb;
	private string connectedText;
	private string disconnectedText;
	private BackgroundWorker worker;
	/// <summary>
	/// Multicast list of handlers that get the new ProjectForm when New mode succeeds with
	/// createNewProject set.
	/// </summary>
	private ContextReadyHandler contextReady;
	/// <summary>
	/// Set by CreateFromDevice on the worker thread and read in worker_RunWorkerCompleted to choose
	/// between opening a new project and binding into the active one.
	/// </summary>
	private bool createNewProject;
	/// <summary>
	/// Product built by CreateFromDevice and kept for worker_RunWorkerCompleted.
	/// </summary>
	private ProductFormBase product;
	/// <summary>
	/// Copied from the password box on the UI thread just before the worker starts, so the worker
	/// never reads the control.
	/// </summary>
	private string password;
	/// <summary>
	/// Radio ID the project held at load. Reset returns to it, and closing in Existing mode writes
	/// it back unless it is 0.
	/// </summary>
	private int initialRadioId;
	/// <summary>
	/// Radio ID shown in the label and stored in the project; changed only through SetRadioId.
	/// </summary>
	private int radioId;
	private string radioIdPrefix;
	private System.ComponentModel.IContainer components;
	private TableLayoutPanel mainLayout;
	private Label passwordLabel;
	private PasswordBox passwordBox;
	private Button writeButton;
	private Button cancelButton;
	private ProgressBar progressBar;
	private Label statusLabel;
	private Label radioIdLabel;
	private CheckBox autoIncrementCheckBox;
	private Button resetButton;
	private GroupBox radioIdGroup;
	private TableLayoutPanel radioIdLayout;
	private NewOrExisting mode;
	/// <summary>
	/// When set, CreateFromDevice makes a new project even if the model matches the active one,
	/// then clears the flag.
	/// </summary>
	private bool deferred;

	public UsbDeviceForm()
	{
		InitializeComponent();
	}

	public NewOrExisting GetMode()
	{
		return mode;
	}

	public void SetMode(NewOrExisting value)
	{
		mode = value;
	}

	public void AddReadyHandler(ContextReadyHandler handler)
	{
		// Adds without a lock: it combines onto a snapshot and swaps only if the field still holds
		// that snapshot, retrying otherwise, so a concurrent add or remove is not lost.
		ContextReadyHandler current = contextReady;
		ContextReadyHandler previous;
		do
		{
			previous = current;
			ContextReadyHandler combined = (ContextReadyHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref contextReady, combined, previous);
		}
		while (!ReferenceEquals(current, previous));
	}

	public void RemoveReadyHandler(ContextReadyHandler handler)
	{
		// Same retry loop as AddReadyHandler; removing a handler that is not in the list leaves
		// the list unchanged.
		ContextReadyHandler current = contextReady;
		ContextReadyHandler previous;
		do
		{
			previous = current;
			ContextReadyHandler removed = (ContextReadyHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref contextReady, removed, previous);
		}
		while (!ReferenceEquals(current, previous));
	}

	public void SetDeferred(bool value)
	{
		deferred = value;
	}

	public bool IsDeferred()
	{
		return deferred;
	}

	private void UsbDeviceForm_Load(object sender, EventArgs e)
	{
		// UpdateTexts must run before InitializeDevice, because UpdateConnectionState shows
		// connectedText or disconnectedText.
		ApplyFont();
		UpdateTexts();
		InitializeDevice();
		worker = new BackgroundWorker();
		worker.WorkerReportsProgress = true;
		worker.DoWork += new DoWorkEventHandler(worker_DoWork);
		worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
	}

	private void ApplyFont()
	{
		// Any font failure is ignored, so the form still opens with its designer font.
		try
		{
			System.Drawing.Font font = Helpers.GetUiFont();
			if (font != this.Font)
			{
				Helpers.ApplyUiFont(this.Controls);
			}
		}
		catch
		{
		}
	}

	private void UsbDeviceForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// A running write cancels the close with a beep; the checkbox setting below is saved on
		// every close attempt.
		if (worker != null && worker.IsBusy)
		{
			System.Console.Beep();
			e.Cancel = true;
		}
		Settings.Default.IDIncrement = autoIncrementCheckBox.Checked;
		Settings.Default.Save();
		// Puts back the ID from load, so IDs advanced for successive writes are not left in the
		// project.
		if (GetMode() == NewOrExisting.Existing && initialRadioId != 0)
		{
			projectForm.GetProject().DeviceInfo().Values().RadioId(initialRadioId);
		}
	}

	private void UsbDeviceForm_FormClosed(object sender, FormClosedEventArgs e)
	{
		if (usb != null)
		{
			// Unsubscribing before Dispose keeps DeviceChange from reaching a closing form.
			usb.DeviceChange -= new System.EventHandler(usb_DeviceChange);
			usb.Dispose();
		}
	}

	private void UpdateTexts()
	{
		// When called from another thread, re-runs itself on the UI thread through Invoke.
		if (this.InvokeRequired)
		{
			MethodInvoker invoker = new MethodInvoker(UpdateTexts);
			this.Invoke(invoker);
		}
		else
		{
			// Without a window handle nothing is updated; during Load the handle exists.
			if (IsHandleCreated)
			{
				this.SuspendLayout();
				switch (GetMode())
				{
					case NewOrExisting.Existing:
						this.Text = LanguageManager.GetTextById(4864);
						radioIdGroup.Visible = true;
						radioIdGroup.Text = LanguageManager.GetTextById(4869);
						autoIncrementCheckBox.Text = LanguageManager.GetTextById(4870);
						radioIdPrefix = LanguageManager.GetTextById(4871);
						resetButton.Text = LanguageManager.GetTextById(4872);
						break;
					case NewOrExisting.New:
						this.Text = LanguageManager.GetTextById(4865);
						radioIdGroup.Visible = false;
						break;
					// A mode other than New or Existing closes the dialog.
					default:
						Close();
						break;
				}
				passwordLabel.Text = LanguageManager.GetTextById(4866);
				connectedText = LanguageManager.GetTextById(4867);
				disconnectedText = LanguageManager.GetTextById(4868);
				writeButton.Text = LanguageManager.GetTextById(5120);
				cancelButton.Text = LanguageManager.GetTextById(5121);
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}
	}

	private void InitializeDevice()
	{
		// Without a MainForm owner the form closes at once.
		MainForm owner = Owner as MainForm;
		if (owner == null)
		{
			Close();
			return;
		}
		((Control)passwordBox).Text = string.Empty;
		projectForm = owner.ActiveMdiChild as ProjectForm;
		// New mode tries to open any programmer; usb stays null if none is found, and WndProc
		// retries later.
		if (GetMode() == NewOrExisting.New)
		{
			UsbProgrammer.TryOpenDevice(this.Handle, out usb);
		}
		else if (GetMode() == NewOrExisting.Existing)
		{
			// Existing mode needs an active project; it supplies the starting radio ID and the USB
			// id used to open the connection.
			if (projectForm != null)
			{
				projectForm.GetProject().DeviceInfo().Start();
				initialRadioId = projectForm.GetProject().DeviceInfo().Values().RadioId();
				SetRadioId(initialRadioId);
				autoIncrementCheckBox.Enabled = true;
				autoIncrementCheckBox.Checked = Settings.Default.IDIncrement;
				UpdateRadioIdControls();
			}
			else
			{
				MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5648));
				Close();
				return;
			}
			usb = new ProUSB(this.Handle, projectForm.GetProject().DeviceInfo().AppInfo().UpdateSettings().UsbId(), AppDefaults.DefaultTimeout, 0, false);
		}
		// Write is enabled only while the connection validates.
		UpdateConnectionState();
		if (usb != null)
		{
			usb.DeviceChange += new System.EventHandler(usb_DeviceChange);
		}
	}

	private void writeButton_Click(object sender, EventArgs e)
	{
		// Checks run in order: licence, connection, idle worker. Each failure shows a message and
		// re-enables both buttons.
		if (writeButton.Enabled)
		{
			if (UsbLicenseChecker.CheckLicense())
			{
				if (ProUSB.Validation(usb))
				{
					if (worker != null && !worker.IsBusy)
					{
						Logger.ResetLog();
						Logger.RotateLog();
						// Input and buttons stay locked until worker_RunWorkerCompleted re-enables
						// them.
						this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
						((Control)passwordBox).Enabled = false;
						cancelButton.Enabled = false;
						writeButton.Enabled = false;
						progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
						password = ((Control)passwordBox).Text;
						usb.ResetPipe();
						worker.RunWorkerAsync();
					}
					else
					{
						MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5657));
						cancelButton.Enabled = true;
						writeButton.Enabled = true;
					}
				}
				else
				{
					MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5659));
					cancelButton.Enabled = true;
					writeButton.Enabled = true;
				}
			}
			else
			{
				MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5662));
				cancelButton.Enabled = true;
				writeButton.Enabled = true;
			}
		}
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void UpdateConnectionState()
	{
		if (ProUSB.Validation(usb))
		{
			statusLabel.Text = connectedText;
			statusLabel.BackColor = System.Drawing.Color.LimeGreen;
			writeButton.Enabled = true;
		}
		else
		{
			statusLabel.Text = disconnectedText;
			statusLabel.BackColor = this.BackColor;
			writeButton.Enabled = false;
		}
	}

	private void worker_DoWork(object sender, DoWorkEventArgs e)
	{
		// Starts as false, so every early exit and caught exception reports failure to
		// worker_RunWorkerCompleted.
		e.Result = false;
		try
		{
			// Sequence: validate the device, set the key from the password, and send the mode
			// command (secondary for Existing, identify for New). Then read the firmware info,
			// check the model has a profile, and branch by mode.
			if (UsbLicenseChecker.ValidateDevice(this, usb))
			{
				UsbProgrammer.SetKey(password);
				if ((GetMode() == NewOrExisting.Existing && UsbProgrammer.SendSecondaryCommand(usb)) || (GetMode() == NewOrExisting.New && UsbProgrammer.SendIdentifyCommand(usb)))
				{
					FirmwareInfo info = UsbProgrammer.ReadDeviceInfo(usb);
					if (info == null)
					{
						MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5638));
					}
					else if (!DeviceProfiles.HasProfile(info.UpdateSettings().ModelCode()))
					{
						// Each rejection after the device has answered sends SendHello before
						// showing its message.
						UsbProgrammer.SendHello(usb);
						MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5668));
					}
					else if (GetMode() == NewOrExisting.New)
					{
						e.Result = CreateFromDevice(info);
					}
					else if (GetMode() == NewOrExisting.Existing)
					{
						// Existing mode writes only when the device model matches the project's
						// model and the firmware version check passes; otherwise the check's error
						// text is shown.
						if (DeviceProfiles.IsSameDevice(info.UpdateSettings().ModelCode(), projectForm.GetProject().DeviceInfo().AppInfo().UpdateSettings().ModelCode()))
						{
							string error;
							if (UsbProgrammer.CheckFirmwareVersion(info, out error))
							{
								e.Result = WriteToDevice(info);
							}
							else
							{
								UsbProgrammer.SendHello(usb);
								MessageHelper.ShowMessage(this, error);
							}
						}
						else
						{
							UsbProgrammer.SendHello(usb);
							MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5668));
						}
					}
				}
				else
				{
					MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5637));
				}
			}
		}
		catch
		{
			MessageHelper.ShowMessageWithTitle(this, LanguageManager.GetTextById(5673), LanguageManager.GetTextById(5674));
		}
	}

	/// <summary>
	/// Writes every setting only when the project's package equals the device's. It returns true
	/// only when WriteAllSettings succeeds; any exception shows a message and returns false.
	/// </summary>
	private bool WriteToDevice(FirmwareInfo info)
	{
		try
		{
			if (projectForm.GetProject().DeviceInfo().AppInfo().Package().Equals(info.Package()))
			{
				if (UsbProgrammer.WriteAllSettings(this, projectForm.GetProject(), info, usb, false))
				{
					return true;
				}
				MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5633));
			}
			else
			{
				UsbProgrammer.SendHello(usb);
				MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5665));
			}
		}
		catch
		{
			MessageHelper.ShowMessageWithTitle(this, LanguageManager.GetTextById(5673), LanguageManager.GetTextById(5675));
		}
		return false;
	}

	/// <summary>
	/// Builds a product from the profile for the device model and rejects an unsupported region and
	/// variant pair. It fills a settings child from the device and uploads it, returning the upload
	/// result.
	/// </summary>
	private bool CreateFromDevice(FirmwareInfo info)
	{
		try
		{
			DeviceIdentity profile = DeviceProfiles.FindProfile(info.UpdateSettings().ModelCode());
			if (!profile.Supports(info.Package().RegionCode(), info.Package().VariantCode()))
			{
				UsbProgrammer.SendHello(usb);
				MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5665));
				return false;
			}
			// createNewProject becomes true when there is no active project, the deferred flag is
			// set, or the models differ; the deferred flag is cleared here.
			if (projectForm == null)
			{
				createNewProject = true;
			}
			else if (IsDeferred() || info.UpdateSettings().ModelCode() != projectForm.GetProject().DeviceInfo().AppInfo().UpdateSettings().ModelCode())
			{
				createNewProject = true;
				SetDeferred(false);
			}
			product = ProductFormBase.Create(profile, info.Package(), true);
			HostComponent settings = product.DeviceInfo().CreateChild(info.Package());
			// For these six profiles, compared with ==, the child gets a fresh FirmwareInfo for
			// that profile carrying the device package; any other profile keeps what CreateChild
			// gave.
			if (product.DeviceInfo().AppInfo().UpdateSettings() == DeviceProfiles.GetProfile06())
			{
				settings.AppInfo(new FirmwareInfo(DeviceProfiles.GetProfile06()));
				settings.AppInfo().Package(info.Package());
			}
			else if (product.DeviceInfo().AppInfo().UpdateSettings() == DeviceProfiles.GetProfile11())
			{
				settings.AppInfo(new FirmwareInfo(DeviceProfiles.GetProfile11()));
				settings.AppInfo().Package(info.Package());
			}
			else if (product.DeviceInfo().AppInfo().UpdateSettings() == DeviceProfiles.GetProfile17())
			{
				settings.AppInfo(new FirmwareInfo(DeviceProfiles.GetProfile17()));
				settings.AppInfo().Package(info.Package());
			}
			else if (product.DeviceInfo().AppInfo().UpdateSettings() == DeviceProfiles.GetProfile18())
			{
				settings.AppInfo(new FirmwareInfo(DeviceProfiles.GetProfile18()));
				settings.AppInfo().Package(info.Package());
			}
			else if (product.DeviceInfo().AppInfo().UpdateSettings() == DeviceProfiles.GetProfile26())
			{
				settings.AppInfo(new FirmwareInfo(DeviceProfiles.GetProfile26()));
				settings.AppInfo().Package(info.Package());
			}
			else if (product.DeviceInfo().AppInfo().UpdateSettings() == DeviceProfiles.GetProfile29())
			{
				settings.AppInfo(new FirmwareInfo(DeviceProfiles.GetProfile29()));
				settings.AppInfo().Package(info.Package());
			}
			// The typed password, the package version and the identity text below are stored in
			// the settings before upload.
			settings.Values().Password(password);
			settings.AppInfo().PackageVersion(info.PackageVersion());
			string versionText;
			if (UsbProgrammer.ReadIdentity(usb, out versionText, true))
			{
				settings.AppInfo().VersionText(versionText);
				return UsbProgrammer.UploadSettings(this, product, settings, usb);
			}
			MessageHelper.ShowMessage(this, LanguageManager.GetTextById(5667));
			// If the identity read fails, projectForm is replaced by a project built from the
			// firmware info, yet the method still returns false.
			if (createNewProject)
			{
				ProductFormBase created = ProductFormBase.Create(info.UpdateSettings(), info.Package(), true);
				projectForm = new ProjectForm(created);
			}
		}
		catch
		{
			MessageHelper.ShowMessageWithTitle(this, LanguageManager.GetTextById(5673), LanguageManager.GetTextById(5676));
		}
		return false;
	}

	/// <summary>
	/// Runs on the UI thread after DoWork; the cast relies on DoWork always setting e.Result to a
	/// bool.
	/// </summary>
	private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		((Control)passwordBox).Enabled = true;
		cancelButton.Enabled = true;
		writeButton.Enabled = true;
		this.Cursor = System.Windows.Forms.Cursors.Default;
		progressBar.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
		if (GetMode() == NewOrExisting.Existing)
		{
			// Existing mode keeps the dialog open for the next device, advancing the radio ID only
			// after a successful write.
			if ((bool)e.Result)
				IncrementRadioId();
		}
		else if ((bool)e.Result)
		{
			// New mode on success either passes a new project to the ready handlers or binds the
			// product into the active project, then closes.
			if (createNewProject)
			{
				projectForm = new ProjectForm(product);
				contextReady(projectForm);
			}
			else
			{
				projectForm.GetProject().DeviceInfo().Bind(product.DeviceInfo());
			}
			Close();
		}
	}

	private void autoIncrementCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		UpdateRadioIdControls();
	}

	private void UpdateRadioIdControls()
	{
		// Reset and the ID label are enabled only while auto-increment is checked.
		resetButton.Enabled = autoIncrementCheckBox.Checked;
		radioIdLabel.Enabled = autoIncrementCheckBox.Checked;
	}

	private void resetButton_Click(object sender, EventArgs e)
	{
		SetRadioId(initialRadioId);
	}

	/// <summary>
	/// Updates the label and the project together, so the project always holds the shown ID; it
	/// needs a non-null projectForm.
	/// </summary>
	private void SetRadioId(int value)
	{
		radioId = value;
		radioIdLabel.Text = radioIdPrefix + radioId.ToString();
		projectForm.GetProject().DeviceInfo().Values().RadioId(radioId);
	}

	private void IncrementRadioId()
	{
		if (autoIncrementCheckBox.Checked)
		{
			int next = radioId + 1;
			// Wraps past the limit: 100 gives 101, but 16776415 gives 16776416, which exceeds it,
			// so the ID becomes 1.
			if (next > 16776415)
			{
				next = 1;
			}
			SetRadioId(next);
		}
	}

	protected override void WndProc(ref Message m)
	{
		// With a connection open, every message first goes to it so it can raise DeviceChange.
		// Without one, message 537 in New mode triggers another open attempt. The base handler
		// runs in every case.
		if (usb != null)
		{
			usb.UsbWndProc(ref m);
		}
		else if (m.Msg == 537 && GetMode() == NewOrExisting.New)
		{
			UsbProgrammer.TryOpenDevice(this.Handle, out usb);
			UpdateConnectionState();
			if (usb != null)
			{
				usb.DeviceChange += new System.EventHandler(usb_DeviceChange);
			}
		}
		base.WndProc(ref m);
	}

	private void usb_DeviceChange(object sender, EventArgs e)
	{
		UpdateConnectionState();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and gives the password box at most 8 numeric characters with shortcuts
	/// off. Names and texts come from StringTable; UpdateTexts replaces the visible texts at load.
	/// </summary>
	private void InitializeComponent()
	{
		mainLayout = new System.Windows.Forms.TableLayoutPanel();
		progressBar = new System.Windows.Forms.ProgressBar();
		passwordBox = new PasswordBox();
		passwordLabel = new System.Windows.Forms.Label();
		statusLabel = new System.Windows.Forms.Label();
		radioIdGroup = new System.Windows.Forms.GroupBox();
		radioIdLayout = new System.Windows.Forms.TableLayoutPanel();
		resetButton = new System.Windows.Forms.Button();
		radioIdLabel = new System.Windows.Forms.Label();
		autoIncrementCheckBox = new System.Windows.Forms.CheckBox();
		writeButton = new System.Windows.Forms.Button();
		cancelButton = new System.Windows.Forms.Button();
		mainLayout.SuspendLayout();
		radioIdGroup.SuspendLayout();
		radioIdLayout.SuspendLayout();
		this.SuspendLayout();
		mainLayout.AutoSize = true;
		mainLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		mainLayout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		mainLayout.ColumnCount = 5;
		mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		mainLayout.Controls.Add(progressBar, 0, 3);
		mainLayout.Controls.Add(passwordBox, 3, 1);
		mainLayout.Controls.Add(passwordLabel, 2, 1);
		mainLayout.Controls.Add(statusLabel, 1, 1);
		mainLayout.Controls.Add(radioIdGroup, 1, 2);
		mainLayout.Controls.Add(writeButton, 2, 2);
		mainLayout.Controls.Add(cancelButton, 3, 2);
		mainLayout.Location = new System.Drawing.Point(2, 1);
		mainLayout.Name = StringTable.GetString(1259979641);
		mainLayout.RowCount = 4;
		mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		mainLayout.Size = new System.Drawing.Size(506, 150);
		mainLayout.TabIndex = 0;
		mainLayout.SetColumnSpan(progressBar, 5);
		progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
		progressBar.Location = new System.Drawing.Point(3, 124);
		progressBar.Name = StringTable.GetString(1259976232);
		progressBar.Size = new System.Drawing.Size(500, 23);
		progressBar.TabIndex = 1;
		passwordBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
		((Control)passwordBox).Location = new System.Drawing.Point(383, 23);
		((TextBoxBase)passwordBox).MaxLength = 8;
		((Control)passwordBox).Name = StringTable.GetString(1259992619);
		passwordBox.PasswordFixedLength = false;
		passwordBox.PasswordType = JALBETIX.Windows.Forms.PasswordTypes.NumericOnly;
		((TextBoxBase)passwordBox).ShortcutsEnabled = false;
		((Control)passwordBox).Size = new System.Drawing.Size(100, 21);
		((Control)passwordBox).TabIndex = 0;
		((TextBox)passwordBox).UseSystemPasswordChar = true;
		passwordLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		passwordLabel.AutoSize = true;
		passwordLabel.Location = new System.Drawing.Point(318, 27);
		passwordLabel.Name = StringTable.GetString(1259992633);
		passwordLabel.Size = new System.Drawing.Size(59, 12);
		passwordLabel.TabIndex = 0;
		passwordLabel.Text = StringTable.GetString(1259977891);
		statusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
		statusLabel.AutoSize = true;
		statusLabel.BackColor = System.Drawing.SystemColors.Control;
		statusLabel.Font = new System.Drawing.Font(StringTable.GetString(1259979501), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
		statusLabel.Location = new System.Drawing.Point(121, 23);
		statusLabel.Name = StringTable.GetString(1259977906);
		statusLabel.Size = new System.Drawing.Size(76, 21);
		statusLabel.TabIndex = 5;
		statusLabel.Text = StringTable.GetString(1259976100);
		radioIdGroup.AutoSize = true;
		radioIdGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		radioIdGroup.Controls.Add(radioIdLayout);
		radioIdGroup.Location = new System.Drawing.Point(23, 50);
		radioIdGroup.Name = StringTable.GetString(1259977932);
		radioIdGroup.Size = new System.Drawing.Size(212, 68);
		radioIdGroup.TabIndex = 23;
		radioIdGroup.TabStop = false;
		radioIdGroup.Text = StringTable.GetString(1259977945);
		radioIdLayout.AutoSize = true;
		radioIdLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		radioIdLayout.ColumnCount = 3;
		radioIdLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		radioIdLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		radioIdLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		radioIdLayout.Controls.Add(resetButton, 2, 0);
		radioIdLayout.Controls.Add(radioIdLabel, 1, 0);
		radioIdLayout.Controls.Add(autoIncrementCheckBox, 0, 0);
		radioIdLayout.Location = new System.Drawing.Point(6, 20);
		radioIdLayout.Name = StringTable.GetString(1259976619);
		radioIdLayout.RowCount = 1;
		radioIdLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		radioIdLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		radioIdLayout.Size = new System.Drawing.Size(200, 28);
		radioIdLayout.TabIndex = 0;
		resetButton.AutoSize = true;
		resetButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		resetButton.Font = new System.Drawing.Font(StringTable.GetString(1259979501), 9F);
		resetButton.Location = new System.Drawing.Point(158, 3);
		resetButton.Name = StringTable.GetString(1259977974);
		resetButton.Size = new System.Drawing.Size(39, 22);
		resetButton.TabIndex = 20;
		resetButton.Text = StringTable.GetString(1259977743);
		resetButton.UseVisualStyleBackColor = true;
		resetButton.Click += new System.EventHandler(resetButton_Click);
		radioIdLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		radioIdLabel.AutoSize = true;
		radioIdLabel.Font = new System.Drawing.Font(StringTable.GetString(1259979501), 9F);
		radioIdLabel.Location = new System.Drawing.Point(57, 8);
		radioIdLabel.Name = StringTable.GetString(1259977748);
		radioIdLabel.Size = new System.Drawing.Size(95, 12);
		radioIdLabel.TabIndex = 21;
		radioIdLabel.Text = StringTable.GetString(1259977774);
		autoIncrementCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
		autoIncrementCheckBox.AutoSize = true;
		autoIncrementCheckBox.Font = new System.Drawing.Font(StringTable.GetString(1259979501), 9F);
		autoIncrementCheckBox.Location = new System.Drawing.Point(3, 6);
		autoIncrementCheckBox.Name = StringTable.GetString(1259977807);
		autoIncrementCheckBox.Size = new System.Drawing.Size(48, 16);
		autoIncrementCheckBox.TabIndex = 22;
		autoIncrementCheckBox.Text = StringTable.GetString(1259977820);
		autoIncrementCheckBox.UseVisualStyleBackColor = true;
		autoIncrementCheckBox.CheckedChanged += new System.EventHandler(autoIncrementCheckBox_CheckedChanged);
		writeButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		writeButton.Location = new System.Drawing.Point(302, 72);
		writeButton.Name = StringTable.GetString(1259975412);
		writeButton.Size = new System.Drawing.Size(75, 23);
		writeButton.TabIndex = 1;
		writeButton.Text = StringTable.GetString(1259975416);
		writeButton.UseVisualStyleBackColor = true;
		writeButton.Click += new System.EventHandler(writeButton_Click);
		cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.Location = new System.Drawing.Point(408, 72);
		cancelButton.Name = StringTable.GetString(1259975181);
		cancelButton.Size = new System.Drawing.Size(75, 23);
		cancelButton.TabIndex = 2;
		cancelButton.Text = StringTable.GetString(1259975197);
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += new System.EventHandler(cancelButton_Click);
		AcceptButton = writeButton;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.AutoSize = true;
		AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		CancelButton = cancelButton;
		ClientSize = new System.Drawing.Size(519, 155);
		this.Controls.Add(mainLayout);
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = StringTable.GetString(1259977825);
		ShowIcon = false;
		ShowInTaskbar = false;
		SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetString(1259977840);
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(UsbDeviceForm_FormClosing);
		FormClosed += new System.Windows.Forms.FormClosedEventHandler(UsbDeviceForm_FormClosed);
		Load += new System.EventHandler(UsbDeviceForm_Load);
		mainLayout.ResumeLayout(false);
		mainLayout.PerformLayout();
		radioIdGroup.ResumeLayout(false);
		radioIdGroup.PerformLayout();
		radioIdLayout.ResumeLayout(false);
		radioIdLayout.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	/// <summary>
	/// Signature for handlers registered through AddReadyHandler; each receives the newly created
	/// ProjectForm.
	/// </summary>
	public delegate void ContextReadyHandler(ProjectForm project);
}
