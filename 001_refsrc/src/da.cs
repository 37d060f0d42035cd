/*
 * Shows a fixed-size password prompt and swaps its captions for localized text once the form has
 * loaded. Clicking OK stores the typed text, which GetPassword then returns. Cancel only sets the
 * dialog result, so GetPassword keeps its earlier value, which is null on a new dialog.
 */
using JALBETIX.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class PasswordDialog : Form
{
	private IContainer components;

	private Button okButton;

	private Button cancelButton;

	private Label passwordLabel;

	private PasswordBox passwordBox;

	private TableLayoutPanel layoutPanel;

	private string password;

	public PasswordDialog()
	{
		InitializeComponent();
	}

	internal string GetPassword()
	{
		return password;
	}

	private void SetPassword(string value)
	{
		password = value;
	}

	private void PasswordDialog_Load(object sender, EventArgs e)
	{
		ApplyLanguage();
	}

	/// <summary>
	/// Called from another thread, it re-runs itself on the UI thread through Invoke. Before the
	/// window handle exists it changes nothing.
	/// </summary>
	private void ApplyLanguage()
	{
		if (base.InvokeRequired)
		{
			MethodInvoker invoker = ApplyLanguage;
			Invoke(invoker);
		}
		else if (base.IsHandleCreated)
		{
			// Layout is held while the four captions change, so it runs once afterwards.
			SuspendLayout();
			Text = LanguageManager.GetTextById(5677);
			passwordLabel.Text = LanguageManager.GetTextById(4866);
			okButton.Text = LanguageManager.GetTextById(5120);
			cancelButton.Text = LanguageManager.GetTextById(5121);
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		// The text is saved before DialogResult is set, because setting DialogResult closes a
		// dialog shown with ShowDialog.
		SetPassword(passwordBox.Text);
		base.DialogResult = DialogResult.OK;
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The entry takes at most 8 characters, with shortcuts and IME turned off. The table's first
	/// and last rows and columns are 20-pixel margins around the controls.
	/// </summary>
	private void InitializeComponent()
	{
		okButton = new Button();
		cancelButton = new Button();
		passwordLabel = new Label();
		passwordBox = new PasswordBox();
		layoutPanel = new TableLayoutPanel();
		layoutPanel.SuspendLayout();
		SuspendLayout();
		okButton.Location = new Point(23, 50);
		okButton.Name = StringTable.Get(1259975412);
		okButton.Size = new Size(75, 23);
		okButton.TabIndex = 0;
		okButton.Text = StringTable.Get(1259975416);
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += okButton_Click;
		cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		cancelButton.Location = new Point(129, 50);
		cancelButton.Name = StringTable.Get(1259975181);
		cancelButton.Size = new Size(75, 23);
		cancelButton.TabIndex = 1;
		cancelButton.Text = StringTable.Get(1259975197);
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += cancelButton_Click;
		passwordLabel.Anchor = AnchorStyles.Right;
		passwordLabel.AutoSize = true;
		passwordLabel.Location = new Point(39, 27);
		passwordLabel.Name = StringTable.Get(1259992633);
		passwordLabel.Size = new Size(59, 12);
		passwordLabel.TabIndex = 2;
		passwordLabel.Text = StringTable.Get(1259975202);
		passwordBox.ImeMode = ImeMode.Disable;
		passwordBox.Location = new Point(104, 23);
		passwordBox.MaxLength = 8;
		passwordBox.Name = StringTable.Get(1259992619);
		passwordBox.ShortcutsEnabled = false;
		passwordBox.Size = new Size(100, 21);
		passwordBox.TabIndex = 3;
		passwordBox.UseSystemPasswordChar = true;
		layoutPanel.AutoSize = true;
		layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		layoutPanel.ColumnCount = 4;
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle());
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
		layoutPanel.Controls.Add(okButton, 1, 2);
		layoutPanel.Controls.Add(passwordBox, 2, 1);
		layoutPanel.Controls.Add(cancelButton, 2, 2);
		layoutPanel.Controls.Add(passwordLabel, 1, 1);
		layoutPanel.Location = new Point(3, 2);
		layoutPanel.Name = StringTable.Get(1259979641);
		layoutPanel.RowCount = 4;
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle());
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		layoutPanel.Size = new Size(227, 96);
		layoutPanel.TabIndex = 4;
		base.AutoScaleDimensions = new SizeF(6f, 12f);
		base.AutoScaleMode = AutoScaleMode.Font;
		AutoSize = true;
		AutoSizeMode = AutoSizeMode.GrowAndShrink;
		base.ClientSize = new Size(235, 103);
		base.ControlBox = false;
		base.Controls.Add(layoutPanel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		base.Name = StringTable.Get(1259975217);
		StartPosition = FormStartPosition.CenterScreen;
		Text = StringTable.Get(1259975243);
		base.Load += PasswordDialog_Load;
		layoutPanel.ResumeLayout(performLayout: false);
		layoutPanel.PerformLayout();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
