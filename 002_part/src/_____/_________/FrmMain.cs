using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ImgUpdate.Control;
using ImgUpdate.USBHIDControl;
using ImgUpdate.ZipOpera;

namespace ImgUpdate
{
    /// <summary>
    /// 主窗口: 选择设备和升级包, 把升级包里的映像文件写入收音机的闪存。
    /// </summary>
    public class FrmMain : Form
    {
        internal ComboBox cboDevice;
        internal TextBox txtPackage;
        internal Button btnBrowse;
        internal Button btnUpdate;
        internal ProgressBar progressBar;
        internal Label lblStatus;
        private BackgroundWorker worker;

        public FrmMain()
        {
            InitializeComponent();
            HidDevice.FindDevices(Opera.VendorId, Opera.ProductId);
            cboDevice.Items.AddRange(GlobalVar.lstDevicePath.ToArray());
            if (cboDevice.Items.Count > 0)
                cboDevice.SelectedIndex = 0;
            else
                lblStatus.Text = TextProcess.GetText(0x0010);
        }

        private void InitializeComponent()
        {
            Label lblDevice = new Label { Text = TextProcess.GetText(0x0002), Location = new Point(12, 15), AutoSize = true };
            Label lblPackage = new Label { Text = TextProcess.GetText(0x0003), Location = new Point(12, 47), AutoSize = true };
            cboDevice = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 12), Size = new Size(380, 21) };
            txtPackage = new TextBox { Location = new Point(90, 44), Size = new Size(290, 21) };
            btnBrowse = new Button { Text = TextProcess.GetText(0x0004), Location = new Point(390, 42), Size = new Size(80, 25) };
            btnUpdate = new Button { Text = TextProcess.GetText(0x0005), Location = new Point(390, 78), Size = new Size(80, 25) };
            progressBar = new ProgressBar { Location = new Point(12, 80), Size = new Size(368, 21) };
            lblStatus = new Label { Location = new Point(12, 112), Size = new Size(458, 40) };
            worker = new BackgroundWorker { WorkerReportsProgress = true };
            btnBrowse.Click += btnBrowse_Click;
            btnUpdate.Click += btnUpdate_Click;
            worker.DoWork += worker_DoWork;
            worker.ProgressChanged += worker_ProgressChanged;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            Controls.AddRange(new System.Windows.Forms.Control[] { lblDevice, cboDevice, lblPackage, txtPackage, btnBrowse, btnUpdate, progressBar, lblStatus });
            Text = TextProcess.GetText(0x0001);
            ClientSize = new Size(484, 161);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = TextProcess.GetText(0x0006);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtPackage.Text = dialog.FileName;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (cboDevice.SelectedItem == null || !File.Exists(txtPackage.Text))
            {
                lblStatus.Text = TextProcess.GetText(0x0019);
                return;
            }
            btnUpdate.Enabled = btnBrowse.Enabled = false;
            progressBar.Value = 0;
            worker.RunWorkerAsync(new string[] { (string)cboDevice.SelectedItem, txtPackage.Text });
        }

        // 升级: 解压, 读版本, 读闪存大小, 擦除, 逐个写文件, 复位
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] args = (string[])e.Argument;
            string folder = Path.Combine(Path.GetTempPath(), "ImgUpdate");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            worker.ReportProgress(0, TextProcess.GetText(0x0011));
            string[] files = new UnZip().DeCompression(args[1], folder) && Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            if (files.Length == 0)
            {
                e.Result = TextProcess.GetText(0x0012);
                return;
            }
            Array.Sort(files, StringComparer.Ordinal);
            long total = 0;
            foreach (string file in files)
                total += new FileInfo(file).Length;

            using (HidDevice device = HidDevice.Open(args[0]))
            {
                if (device == null)
                {
                    e.Result = TextProcess.GetText(0x0010);
                    return;
                }
                try
                {
                    Opera opera = new Opera(device);
                    string version = TextProcess.GetText(0x0013) + opera.ReadVersion();
                    worker.ReportProgress(0, version);
                    if (total > opera.ReadFlashSize())
                    {
                        e.Result = TextProcess.GetText(0x0014);
                        return;
                    }
                    worker.ReportProgress(0, TextProcess.GetText(0x0015));
                    opera.EraseFlash();
                    int address = 0;
                    foreach (string file in files)
                    {
                        byte[] data = File.ReadAllBytes(file);
                        string text = TextProcess.GetText(0x0016) + Path.GetFileName(file);
                        int start = address;
                        opera.WriteFile(data, start, written => worker.ReportProgress((int)((start + written) * 100 / total), text));
                        address += data.Length;
                    }
                    opera.Reset();
                    e.Result = version + Environment.NewLine + TextProcess.GetText(0x0017);
                }
                catch (InvalidOperationException ex)
                {
                    e.Result = TextProcess.GetText(0x0018) + ex.Message;
                }
            }
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
            lblStatus.Text = (string)e.UserState;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblStatus.Text = e.Error != null ? TextProcess.GetText(0x0018) + e.Error.Message : (string)e.Result;
            btnUpdate.Enabled = btnBrowse.Enabled = true;
        }
    }
}
