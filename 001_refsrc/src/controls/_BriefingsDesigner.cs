/*
 * Creates the editor's child controls and lays them out in a five-column, thirteen-row table. It
 * wires their events to LinkEditor's handlers and limits nud_Level to 750 through 7750 in steps of
 * 250, starting at 2000.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JALBETIX.Windows.Forms;

partial class LinkEditor {
    IContainer components = null;

    TableLayoutPanel layPanel;
    Label lblRecord, lbl_Available, lbl_Linked;
    ListBox availableLbx, linkedLbx;
    Button btnAddLink, btnRemoveLink;
    CheckBox chkImportable, chkCached;
    Label lbl_PrimaryLink, lbl_SecondaryLink, lbl_Mode, lbl_Group, lbl_Level;
    ComboBox cbx_PrimaryLink, cbx_SecondaryLink, cbx_Mode, cbx_Group;
    ExNumericUpDown nud_Level;

    void InitializeComponent() {
        lblRecord = new Label();
        cbx_Group = new ComboBox();
        lbl_Level = new Label();
        lbl_Group = new Label();
        chkCached = new CheckBox();
        chkImportable = new CheckBox();
        linkedLbx = new ListBox();
        availableLbx = new ListBox();
        btnRemoveLink = new Button();
        btnAddLink = new Button();
        lbl_Linked = new Label();
        lbl_Available = new Label();
        layPanel = new TableLayoutPanel();
        nud_Level = new ExNumericUpDown();
        lbl_PrimaryLink = new Label();
        lbl_SecondaryLink = new Label();
        cbx_PrimaryLink = new ComboBox();
        cbx_SecondaryLink = new ComboBox();
        cbx_Mode = new ComboBox();
        lbl_Mode = new Label();

        layPanel.SuspendLayout();
        ((ISupportInitialize)nud_Level).BeginInit();
        SuspendLayout();


        lblRecord.BackColor = Color.Silver;
        lblRecord.Dock = DockStyle.Top;
        lblRecord.Font = new Font(StringTable.GetString(1259979501), 15.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
        lblRecord.Location = new Point(0, 0);
        lblRecord.Name = StringTable.GetString(1259979506);
        lblRecord.Size = new Size(495, 21);
        lblRecord.TabIndex = 0;
        lblRecord.Text = StringTable.GetString(1259981743);
        lblRecord.TextAlign = ContentAlignment.MiddleCenter;

        cbx_Group.DropDownStyle = ComboBoxStyle.DropDownList;
        cbx_Group.FormattingEnabled = true;
        cbx_Group.Location = new Point(310, 426);
        cbx_Group.Name = StringTable.GetString(1259989624);
        cbx_Group.Size = new Size(150, 20);
        cbx_Group.TabIndex = 8;

        lbl_Level.Anchor = AnchorStyles.Right;
        lbl_Level.AutoSize = true;
        lbl_Level.Location = new Point(191, 456);
        lbl_Level.Name = StringTable.GetString(1259989392);
        lbl_Level.Size = new Size(113, 12);
        lbl_Level.TabIndex = 11;
        lbl_Level.Text = StringTable.GetString(1259989417);

        lbl_Group.Anchor = AnchorStyles.Right;
        lbl_Group.AutoSize = true;
        lbl_Group.Location = new Point(251, 430);
        lbl_Group.Name = StringTable.GetString(1259989454);
        lbl_Group.Size = new Size(53, 12);
        lbl_Group.TabIndex = 10;
        lbl_Group.Text = StringTable.GetString(1259989478);

        chkCached.Anchor = AnchorStyles.Right;
        chkCached.AutoSize = true;
        chkCached.CheckAlign = ContentAlignment.MiddleRight;
        chkCached.Location = new Point(232, 326);
        chkCached.Name = StringTable.GetString(1259989495);
        chkCached.Size = new Size(72, 16);
        chkCached.TabIndex = 5;
        chkCached.Text = StringTable.GetString(1259989248);
        chkCached.UseVisualStyleBackColor = true;

        chkImportable.Anchor = AnchorStyles.Right;
        chkImportable.AutoSize = true;
        chkImportable.CheckAlign = ContentAlignment.MiddleRight;
        chkImportable.Location = new Point(256, 304);
        chkImportable.Name = StringTable.GetString(1259989265);
        chkImportable.Size = new Size(48, 16);
        chkImportable.TabIndex = 4;
        chkImportable.Text = StringTable.GetString(1259989295);
        chkImportable.UseVisualStyleBackColor = true;

        linkedLbx.FormattingEnabled = true;
        linkedLbx.ItemHeight = 12;
        linkedLbx.Location = new Point(310, 42);
        linkedLbx.MinimumSize = new Size(100, 100);
        linkedLbx.Name = StringTable.GetString(1259989300);
        layPanel.SetRowSpan(linkedLbx, 3);
        linkedLbx.Size = new Size(182, 256);
        linkedLbx.TabIndex = 3;

        linkedLbx.SelectedValueChanged += linkedLbx_SelectedValueChanged;


        availableLbx.FormattingEnabled = true;
        availableLbx.ItemHeight = 12;
        availableLbx.Location = new Point(3, 42);
        availableLbx.Name = StringTable.GetString(1259989324);
        layPanel.SetRowSpan(availableLbx, 3);
        availableLbx.Size = new Size(182, 256);
        availableLbx.TabIndex = 0;

        availableLbx.SelectedValueChanged += availableLbx_SelectedValueChanged;


        btnRemoveLink.Anchor = AnchorStyles.None;
        btnRemoveLink.AutoSize = true;
        btnRemoveLink.Location = new Point(210, 71);
        btnRemoveLink.Name = StringTable.GetString(1259989525);
        btnRemoveLink.Size = new Size(75, 23);
        btnRemoveLink.TabIndex = 2;
        btnRemoveLink.Text = StringTable.GetString(1259989541);
        btnRemoveLink.UseVisualStyleBackColor = true;

        btnRemoveLink.Click += btnRemoveLink_Click;


        btnAddLink.Anchor = AnchorStyles.None;
        btnAddLink.AutoSize = true;
        btnAddLink.Location = new Point(210, 42);
        btnAddLink.Name = StringTable.GetString(1259989739);
        btnAddLink.Size = new Size(75, 23);
        btnAddLink.TabIndex = 1;
        btnAddLink.Text = StringTable.GetString(1259989758);
        btnAddLink.UseVisualStyleBackColor = true;

        btnAddLink.Click += btnAddLink_Click;


        lbl_Linked.AutoSize = true;
        lbl_Linked.BackColor = Color.Silver;
        lbl_Linked.Dock = DockStyle.Fill;
        lbl_Linked.Font = new Font(StringTable.GetString(1259979501), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
        lbl_Linked.Location = new Point(310, 20);
        lbl_Linked.Name = StringTable.GetString(1259989346);
        lbl_Linked.Size = new Size(182, 19);
        lbl_Linked.TabIndex = 1;
        lbl_Linked.Text = StringTable.GetString(1259989370);
        lbl_Linked.TextAlign = ContentAlignment.MiddleCenter;

        lbl_Available.AutoSize = true;
        lbl_Available.BackColor = Color.Silver;
        lbl_Available.Dock = DockStyle.Fill;
        lbl_Available.Font = new Font(StringTable.GetString(1259979501), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
        lbl_Available.Location = new Point(3, 20);
        lbl_Available.Name = StringTable.GetString(1259989131);
        lbl_Available.Size = new Size(182, 19);
        lbl_Available.TabIndex = 0;
        lbl_Available.Text = StringTable.GetString(1259989153);
        lbl_Available.TextAlign = ContentAlignment.MiddleCenter;

        layPanel.AutoScroll = true;
        layPanel.AutoSize = true;
        layPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        layPanel.ColumnCount = 5;
        layPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        layPanel.ColumnStyles.Add(new ColumnStyle());
        layPanel.ColumnStyles.Add(new ColumnStyle());
        layPanel.ColumnStyles.Add(new ColumnStyle());
        layPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        layPanel.Controls.Add(lbl_Available, 1, 1);
        layPanel.Controls.Add(lbl_Linked, 3, 1);
        layPanel.Controls.Add(availableLbx, 1, 2);
        layPanel.Controls.Add(linkedLbx, 3, 2);
        layPanel.Controls.Add(chkImportable, 2, 5);
        layPanel.Controls.Add(chkCached, 2, 6);
        layPanel.Controls.Add(lbl_Group, 2, 10);
        layPanel.Controls.Add(lbl_Level, 2, 11);
        layPanel.Controls.Add(cbx_Group, 3, 10);
        layPanel.Controls.Add(nud_Level, 3, 11);
        layPanel.Controls.Add(lbl_PrimaryLink, 2, 7);
        layPanel.Controls.Add(lbl_SecondaryLink, 2, 8);
        layPanel.Controls.Add(cbx_PrimaryLink, 3, 7);
        layPanel.Controls.Add(cbx_SecondaryLink, 3, 8);
        layPanel.Controls.Add(btnAddLink, 2, 2);
        layPanel.Controls.Add(btnRemoveLink, 2, 3);
        layPanel.Controls.Add(cbx_Mode, 3, 9);
        layPanel.Controls.Add(lbl_Mode, 2, 9);
        layPanel.Dock = DockStyle.Fill;
        layPanel.Location = new Point(0, 21);
        layPanel.Name = StringTable.GetString(1259979641);
        layPanel.RowCount = 13;
        layPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        layPanel.RowStyles.Add(new RowStyle());
        layPanel.RowStyles.Add(new RowStyle());
        layPanel.RowStyles.Add(new RowStyle());
        layPanel.RowStyles.Add(new RowStyle());
        layPanel.RowStyles.Add(new RowStyle());
        layPanel.RowStyles.Add(new RowStyle());
        layPanel.RowStyles.Add(new RowStyle());
        layPanel.RowStyles.Add(new RowStyle());
        layPanel.RowStyles.Add(new RowStyle());
        layPanel.RowStyles.Add(new RowStyle());
        layPanel.RowStyles.Add(new RowStyle());
        layPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        layPanel.Size = new Size(495, 496);
        layPanel.TabIndex = 0;

        layPanel.Click += layPanel_Click;


        nud_Level.Arithmetic = true;
        nud_Level.Increment = new decimal(new int[] {
        250,
        0,
        0,
        0});
        nud_Level.Location = new Point(310, 452);
        nud_Level.Maximum = new decimal(new int[] {
        7750,
        0,
        0,
        0});
        nud_Level.MaximumText = null;
        nud_Level.Minimum = new decimal(new int[] {
        750,
        0,
        0,
        0});
        nud_Level.MinimumText = null;
        nud_Level.Name = StringTable.GetString(1259989170);
        nud_Level.Size = new Size(60, 21);
        nud_Level.TabIndex = 9;
        nud_Level.Value = new decimal(new int[] {
        2000,
        0,
        0,
        0});

        lbl_PrimaryLink.Anchor = AnchorStyles.Right;
        lbl_PrimaryLink.AutoSize = true;
        lbl_PrimaryLink.Location = new Point(227, 352);
        lbl_PrimaryLink.Name = StringTable.GetString(1259989195);
        lbl_PrimaryLink.Size = new Size(77, 12);
        lbl_PrimaryLink.TabIndex = 14;
        lbl_PrimaryLink.Text = StringTable.GetString(1259989223);

        lbl_SecondaryLink.Anchor = AnchorStyles.Right;
        lbl_SecondaryLink.AutoSize = true;
        lbl_SecondaryLink.Location = new Point(227, 378);
        lbl_SecondaryLink.Name = StringTable.GetString(1259989236);
        lbl_SecondaryLink.Size = new Size(77, 12);
        lbl_SecondaryLink.TabIndex = 15;
        lbl_SecondaryLink.Text = StringTable.GetString(1259989007);

        cbx_PrimaryLink.DropDownStyle = ComboBoxStyle.DropDownList;
        cbx_PrimaryLink.FormattingEnabled = true;
        cbx_PrimaryLink.Location = new Point(310, 348);
        cbx_PrimaryLink.Name = StringTable.GetString(1259989020);
        cbx_PrimaryLink.Size = new Size(150, 20);
        cbx_PrimaryLink.TabIndex = 6;

        cbx_PrimaryLink.SelectedValueChanged += cbx_PrimaryLink_SelectedValueChanged;


        cbx_SecondaryLink.DropDownStyle = ComboBoxStyle.DropDownList;
        cbx_SecondaryLink.FormattingEnabled = true;
        cbx_SecondaryLink.Location = new Point(310, 374);
        cbx_SecondaryLink.Name = StringTable.GetString(1259989032);
        cbx_SecondaryLink.Size = new Size(150, 20);
        cbx_SecondaryLink.TabIndex = 7;

        cbx_SecondaryLink.SelectedValueChanged += cbx_SecondaryLink_SelectedValueChanged;


        cbx_Mode.DropDownStyle = ComboBoxStyle.DropDownList;
        cbx_Mode.FormattingEnabled = true;
        cbx_Mode.Location = new Point(310, 400);
        cbx_Mode.Name = StringTable.GetString(1259989059);
        cbx_Mode.Size = new Size(150, 20);
        cbx_Mode.TabIndex = 17;

        lbl_Mode.Anchor = AnchorStyles.Right;
        lbl_Mode.AutoSize = true;
        lbl_Mode.Location = new Point(257, 404);
        lbl_Mode.Name = StringTable.GetString(1259989075);
        lbl_Mode.Size = new Size(47, 12);
        lbl_Mode.TabIndex = 16;
        lbl_Mode.Text = StringTable.GetString(1259989091);


        AutoScaleDimensions = new SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Controls.Add(layPanel);
        Controls.Add(lblRecord);
        DoubleBuffered = true;
        Name = StringTable.GetString(1259989106);
        Size = new Size(495, 517);
        Load += this_Load;
        Validated += this_Validated;
        layPanel.ResumeLayout(false);
        layPanel.PerformLayout();
        ((ISupportInitialize)nud_Level).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }


    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
