using System;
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
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "_\"DVaDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "Yukp_Df9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private Font GetFont()
	{
		return (Font)SharedResources.GetSession().edh(SharedResources.GetResourceStream(), "", new object[]
		{
			this
		});
	}

	private void RunTask1()
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), ">Z5QZDf9Q4", new object[]
		{
			this
		});
	}

	private void RunTask2()
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "b#!\"pDf9Q4", new object[]
		{
			this
		});
	}

	private void RunTask3()
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "3@f#dDf9Q4", new object[]
		{
			this
		});
	}

	private void HandleEvent2(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "!VC;KDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent3(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "#4lbODf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent4(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "(%Q9]Df9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent5(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "_!u>]Df9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent6(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "G%bf4Df9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent7(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "ARTLqDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent8(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "Rs8jiDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent9(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "PBCe^Df9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent10(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "P]1PZDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void RunTask4()
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "![M]&Df9Q4", new object[]
		{
			this
		});
	}

	private void ApplySetting(bool value)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "fjer=Df9Q4", new object[]
		{
			this,
			value
		});
	}

	private void HandleEvent11(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "[SCaZDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent12(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "aA$SkDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void RunTask5()
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "&O12PDf9Q4", new object[]
		{
			this
		});
	}

	private void RunTask6()
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "mQ>E+Df9Q4", new object[]
		{
			this
		});
	}

	private void HandleEvent13(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "X@I2IDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent14(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "L-ffsDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent15(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "Na-L@Df9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent16(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "jB6D>Df9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent17(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "jB$8<Df9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent18(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), ".r9-BDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent19(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "N+R!HDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent20(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "BRar=Df9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent21(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "-['EHDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent22(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "?ZU.(Df9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent23(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "W)%>MDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent24(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "C/&VbDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent25(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), ":J5VEDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void ProcessItem(object item)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "HZa7FDf9Q4", new object[]
		{
			this,
			item
		});
	}

	private void HandleEvent26(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "@RP-QDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void HandleEvent27(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "^d2mWDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void ProcessProjectForm(ProjectForm form)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "G&_G=Df9Q4", new object[]
		{
			this,
			form
		});
	}

	private void HandleEvent28(object sender, EventArgs e)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "r`a;ZDf9Q4", new object[]
		{
			this,
			sender,
			e
		});
	}

	protected override void Dispose(bool disposing)
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "7=K/nDf9Q4", new object[]
		{
			this,
			disposing
		});
	}

	private void RunTask7()
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "7g![JDf9Q4", new object[]
		{
			this
		});
	}

	private void InitializeComponent()
	{
		SharedResources.GetSession().dcn(SharedResources.GetResourceStream(), "&63XeDf9Q4", new object[]
		{
			this
		});
	}

	private sealed class HandlerContext
	{
		public MainForm Owner;

		public ProjectForm Item;
	}
}
