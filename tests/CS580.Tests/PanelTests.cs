using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using JALBETIX.DP015.BaseClass.Datas;
using Xunit;

// The editor panels as the project window uses them: built on a product, shown, edited, validated.
public class PanelTests
{
    private ProductFormBase product;

    public PanelTests()
    {
        TestHost.ShipLanguageFiles();
        product = ProductFormBase.Create(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), true);
    }

    internal static Form Show(Control panel)
    {
        Form form = new Form();
        panel.Dock = DockStyle.Fill;
        form.Controls.Add(panel);
        form.Show();
        Application.DoEvents();
        return form;
    }

    internal static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    // what the framework does when focus leaves a control
    internal static void Validated(Control control)
    {
        typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    // what a number box does with what was typed in it when focus leaves
    internal static void Typed(NumericUpDown box, string text)
    {
        box.Text = text;
        typeof(UpDownBase).GetMethod("ValidateEditText", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, null);
    }

    internal static bool Refused(Control control)
    {
        CancelEventArgs e = new CancelEventArgs();
        typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        return e.Cancel;
    }

    [Fact]
    public void GeneralSettingsSaveTheEditedNameAndRefuseAWrongOne()
    {
        SettingsPanel panel = new SettingsPanel(ref product);
        using (Form form = Show(panel))
        {
            TextBox name = Field<TextBox>(panel, "nameTextBox");
            Assert.Equal(product.DeviceInfo.Options.Name(), name.Text);
            name.Text = "Patrol 1";
            Validated(panel);
            Assert.Equal("Patrol 1", product.DeviceInfo.Options.Name());

            foreach (string wrong in new[] { string.Empty, new string('x', 17) })
            {
                name.Text = wrong;
                bool refused = false;
                List<string> messages = TestHost.MessagesDuring(() => refused = Refused(name));
                Assert.True(refused);
                Assert.Equal(new[] { LanguageManager.GetTextById(5645) }, messages);
            }

            TextBox start = Field<TextBox>(panel, "startFrequencyTextBox");
            start.Text = "999";
            Refused(start);
            Assert.Equal(174m, decimal.Parse(start.Text));
            start.Text = "100";
            Refused(start);
            Assert.Equal(136m, decimal.Parse(start.Text));
        }

        // the clock section opens in a time zone of -3:30 too
        Environment.SetEnvironmentVariable("TZ", "America/St_Johns");
        TimeZoneInfo.ClearCachedData();
        try
        {
            using (Form form = Show(new SettingsPanel(ref product)))
                Assert.Equal(30m, Field<NumericUpDown>(form.Controls[0], "timeZoneMinutesUpDown").Value);
        }
        finally
        {
            Environment.SetEnvironmentVariable("TZ", null);
            TimeZoneInfo.ClearCachedData();
        }
    }

    [Fact]
    public void MenuOptionsSaveAChangedOption()
    {
        SettingsPanel2 panel = new SettingsPanel2(ref product);
        using (Form form = Show(panel))
        {
            CheckBox option = Field<CheckBox>(panel, "GammaCheckBox");
            option.Checked = !product.DeviceInfo.Diagnostics.Flag012();
            Validated(panel);
            Assert.Equal(option.Checked, product.DeviceInfo.Diagnostics.Flag012());
        }
    }

    [Fact]
    public void ChannelSettingsSaveAFrequencyClampedToTheBand()
    {
        ChannelSettings channel = product.DeviceInfo.Endpoints.GetItemAt(0).GetItems().GetChannel(1);
        channel.SignalType(SignalTypes.Analog);
        SettingsPanel3 panel = new SettingsPanel3(SignalTypes.Analog, ref product);
        using (Form form = Show(panel))
        {
            panel.SetSignalData(channel);
            Application.DoEvents();
            TextBox receive = Field<TextBox>(panel, "textBoxReceiveFrequency");
            receive.Text = "145.5";
            Refused(receive);
            Validated(panel);
            Assert.Equal(145.5m, channel.CurrentLevel());

            receive.Text = "600";
            Refused(receive);
            Validated(panel);
            Assert.Equal(174m, channel.CurrentLevel());
        }
    }

    [Fact]
    public void TonesAreNormalised()
    {
        ToneOptionsBase tones = new ToneCapabilities();
        Assert.Equal("D023N", tones.NormalizeTone("d23n"));
        Assert.Equal("D754I", tones.NormalizeTone("D754I"));
        Assert.Equal("260.0", tones.NormalizeTone("300"));
        Assert.Equal("67.0", tones.NormalizeTone("67"));
        Assert.Equal(ToneOptionsBase.defaultTone, tones.NormalizeTone("123456"));
        Assert.Contains("88.5", tones.GetToneOptions());
        Assert.Contains("D023I", tones.GetToneOptions());
    }

    [Fact]
    public void ALoopedDigitalChannelRefusesTheHighestBias()
    {
        ChannelSettings channel = product.DeviceInfo.Endpoints.GetItemAt(0).GetItems().GetChannel(1);
        SettingsPanel3 panel = new SettingsPanel3(SignalTypes.Digital, ref product);
        using (Form form = Show(panel))
        {
            panel.SetSignalData(channel);
            Application.DoEvents();
            Field<NumericUpDown>(panel, "numericBias").Value = 15;
            List<string> messages = TestHost.MessagesDuring(() => Field<CheckBox>(panel, "checkBoxLooped").Checked = true);
            Assert.Equal(new[] { LanguageManager.GetTextById(5682) }, messages);
        }
    }

    [Fact]
    public void KeysSaveTheEditedDuration()
    {
        OneTouchSettingsPanel panel = new OneTouchSettingsPanel(ref product);
        using (Form form = Show(panel))
        {
            panel.ApplyStoredSelections();
            NumericUpDown duration = Field<NumericUpDown>(panel, "nudDuration");
            duration.Value = 1500;
            Validated(panel);
            Assert.Equal(1500, product.DeviceInfo.Buffers.Identifier);
        }
    }
}
