/*
 * A WinForms user control that shows a device's optional settings as a scrolling column of check
 * boxes plus one numeric level, and copies them to and from a FlagSet2 taken from the owning
 * document's device info. Each option is shown, labelled, loaded and saved only when the matching
 * predicate of the ConditionChecker holds, so unsupported options stay hidden and untouched. On
 * Load the panel first sets visibility and localized texts, then loads values into the controls;
 * on Validated it writes the control states back. For the device profile returned by
 * DeviceProfiles.GetProfile19, a single combined box replaces the LambdaPrime and KappaPrime boxes
 * and drives both of their flags. The EpsilonPrime box acts as a master that enables or disables
 * most of the other boxes in the fifth group.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// This UI designer container component view the panel of gen in option.
/// </summary>
public sealed class SettingsPanel2 :
	UserControl
{
	/// <summary>
	/// This property store the product form belongs to this panel.
	/// </summary>
	private ProductFormBase Document;

	/// <summary>
	/// This property store the checker of device conditions.
	/// </summary>
	private ConditionChecker Conditions;

	/// <summary>
	/// This property store bind interface.
	/// </summary>
	private FlagSet2 Surface;

	/// <summary>
	/// Container for designer components; Dispose releases it only when it is not null.
	/// </summary>
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// Four-column, 57-row grid that holds every option; the two outer columns take 50 percent
	/// each, so the label and value columns sit centered between them.
	/// </summary>
	private System.Windows.Forms.TableLayoutPanel TableLayoutPanel;
	private Label TitleLabel;
	private Label GroupOneLabel;
	private Label GroupTwoLabel;
	private Label GroupThreeLabel;
	private Label GroupFourLabel;
	private Label LevelLabel;
	private CheckBox DeltaCheckBox;
	private CheckBox EpsilonCheckBox;
	private CheckBox ZetaCheckBox;
	private CheckBox EtaCheckBox;
	private CheckBox FallbackOneCheckBox;
	private CheckBox IotaCheckBox;
	private CheckBox ThetaCheckBox;
	private CheckBox KappaCheckBox;
	private CheckBox LambdaCheckBox;
	private CheckBox MuCheckBox;
	private CheckBox NuCheckBox;
	private CheckBox XiCheckBox;
	private CheckBox PiCheckBox;
	private CheckBox RhoCheckBox;
	private CheckBox SigmaCheckBox;
	private CheckBox TauCheckBox;
	private CheckBox UpsilonCheckBox;
	private CheckBox PhiCheckBox;
	private CheckBox ChiCheckBox;
	/// <summary>
	/// Edits the value read by Level2 and written back as an int; the designer sets its Maximum to
	/// 30 and places it in column 2, beside LevelLabel in row 1.
	/// </summary>
	private JALBETIX.Windows.Forms.ExNumericUpDown LevelNumericUpDown;
	private CheckBox GammaCheckBox;
	private CheckBox OmicronCheckBox;
	private CheckBox PsiCheckBox;
	private CheckBox FallbackTwoCheckBox;
	private CheckBox AlphaPrimeCheckBox;
	private CheckBox OmegaCheckBox;
	/// <summary>
	/// Master box whose CheckedChanged handler sets the Enabled state of ten of the boxes below it.
	/// </summary>
	private CheckBox EpsilonPrimeCheckBox;
	private CheckBox ZetaPrimeCheckBox;
	private CheckBox EtaPrimeCheckBox;
	private CheckBox ThetaPrimeCheckBox;
	private CheckBox IotaPrimeCheckBox;
	private CheckBox KappaPrimeCheckBox;
	private CheckBox LambdaPrimeCheckBox;
	private CheckBox MuPrimeCheckBox;
	private CheckBox NuPrimeCheckBox;
	private CheckBox XiPrimeCheckBox;
	private CheckBox OmicronPrimeCheckBox;
	private CheckBox PiPrimeCheckBox;
	private Label GroupFiveLabel;
	private CheckBox BetaPrimeCheckBox;
	private CheckBox GammaPrimeCheckBox;
	/// <summary>
	/// Placed in row 37 with Visible set to false; no method here changes its visibility, reads it
	/// or writes it.
	/// </summary>
	private CheckBox HiddenCheckBox;
	private CheckBox DeltaPrimeCheckBox;
	/// <summary>
	/// Placed in row 46, just above the KappaPrime and LambdaPrime rows, and shown in their place
	/// only for the GetProfile19 profile; its designer text uses the same string id as
	/// KappaPrimeCheckBox.
	/// </summary>
	private CheckBox CombinedCheckBox;

	/// <summary>
	/// Stores the document and fetches its condition checker before InitializeComponent, so
	/// Conditions is set before any Load or Validated handler can run; the ref parameter is only
	/// read.
	/// </summary>
	internal SettingsPanel2(ref ProductFormBase Document_)
	{
		this.Document = Document_;
		this.Conditions = Document_.DeviceInfo().GetConditionChecker();
		this.InitializeComponent();
	}

	/// <summary>
	/// This method is a handler called when this view set the bind interface.
	/// </summary>
	private void __ShowOptions(System.Object Sender_, System.EventArgs EventArguments_)
	{
		// Sets visibility and labels, then loads values, which also assigns Surface; until that
		// assignment, __SaveOptions returns at once, so nothing can be saved before Load has run.
		this.__HandleOptionsUpdated();
		this.__UpdateOptions();
		// Queues a second value load through the device info's BeginInvokeOnUi, so the controls
		// are read again from a freshly fetched FlagSet2, in addition to the synchronous load just
		// above.
		this.Document.DeviceInfo().BeginInvokeOnUi((System.Windows.Forms.MethodInvoker)this.__UpdateOptions);
	}

	/// <summary>
	/// This method is a handler called when this view update the bind interface.
	/// </summary>
	private void __HandleSurface(System.Object Sender_, System.EventArgs EventArguments_)
	{
		// Runs on Validated, when focus leaves the panel and validation succeeds; this is the only
		// path in this class that calls __SaveOptions.
		this.__SaveOptions();
	}

	/// <summary>
	/// This method is used to show and label the options supported by the device.
	/// </summary>
	private void __HandleOptionsUpdated()
	{
		// When called off the UI thread, the method re-enters itself through a blocking Invoke and
		// returns, so the body below always runs on the thread that owns the handle.
		if (this.InvokeRequired)
		{
			System.Windows.Forms.MethodInvoker InvokeDelegate;
			InvokeDelegate = this.__HandleOptionsUpdated;
			this.Invoke(InvokeDelegate);
			return;
		}
		// The whole update is skipped while no window handle exists yet.
		if (this.IsHandleCreated)
		{
			// Layout is suspended so that the many Visible changes below lead to one layout pass
			// at the end rather than one per control.
			this.TableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			TitleLabel.Text = LanguageManager.GetTextById(1283);
			// Every option below follows one pattern: Visible comes from its condition, and the
			// localized text is fetched only when the option is shown, so hidden controls keep
			// their designer text. The level label and the numeric box share one flag.
			bool LevelVisible_ = Conditions.IsBeta();
			LevelNumericUpDown.Visible = LevelVisible_;
			LevelLabel.Visible = LevelVisible_;
			if (Conditions.IsBeta())
			{
				LevelLabel.Text = LanguageManager.GetTextById(2304);
			}
			GammaCheckBox.Visible = Conditions.IsGamma();
			if (Conditions.IsGamma())
			{
				GammaCheckBox.Text = LanguageManager.GetTextById(2328);
			}
			GroupOneLabel.Visible = Conditions.MatchesGroupOne();
			if (Conditions.MatchesGroupOne())
			{
				GroupOneLabel.Text = LanguageManager.GetTextById(2063);
			}
			DeltaCheckBox.Visible = Conditions.IsDelta();
			if (Conditions.IsDelta())
			{
				DeltaCheckBox.Text = LanguageManager.GetTextById(2107);
			}
			EpsilonCheckBox.Visible = Conditions.IsEpsilon();
			if (Conditions.IsEpsilon())
			{
				EpsilonCheckBox.Text = LanguageManager.GetTextById(2307);
			}
			ZetaCheckBox.Visible = Conditions.IsZeta();
			if (Conditions.IsZeta())
			{
				ZetaCheckBox.Text = LanguageManager.GetTextById(2308);
			}
			EtaCheckBox.Visible = Conditions.IsEta();
			if (Conditions.IsEta())
			{
				EtaCheckBox.Text = LanguageManager.GetTextById(2309);
			}
			ThetaCheckBox.Visible = Conditions.IsTheta();
			if (Conditions.IsTheta())
			{
				ThetaCheckBox.Text = LanguageManager.GetTextById(2310);
			}
			IotaCheckBox.Visible = Conditions.IsIota();
			if (Conditions.IsIota())
			{
				IotaCheckBox.Text = LanguageManager.GetTextById(2311);
			}
			FallbackOneCheckBox.Visible = Conditions.IsFallbackOne();
			if (Conditions.IsFallbackOne())
			{
				FallbackOneCheckBox.Text = LanguageManager.GetTextById(2084);
			}
			GroupTwoLabel.Visible = Conditions.MatchesGroupTwo();
			if (Conditions.MatchesGroupTwo())
			{
				GroupTwoLabel.Text = LanguageManager.GetTextById(1293);
			}
			KappaCheckBox.Visible = Conditions.IsKappa();
			if (Conditions.IsKappa())
			{
				KappaCheckBox.Text = LanguageManager.GetTextById(2086);
			}
			LambdaCheckBox.Visible = Conditions.IsLambda();
			if (Conditions.IsLambda())
			{
				LambdaCheckBox.Text = LanguageManager.GetTextById(2315);
			}
			GroupThreeLabel.Visible = Conditions.MatchesGroupThree();
			if (Conditions.MatchesGroupThree())
			{
				GroupThreeLabel.Text = LanguageManager.GetTextById(2316);
			}
			MuCheckBox.Visible = Conditions.IsMu();
			if (Conditions.IsMu())
			{
				MuCheckBox.Text = LanguageManager.GetTextById(2317);
			}
			NuCheckBox.Visible = Conditions.IsNu();
			if (Conditions.IsNu())
			{
				NuCheckBox.Text = LanguageManager.GetTextById(2318);
			}
			XiCheckBox.Visible = Conditions.IsXi();
			if (Conditions.IsXi())
			{
				XiCheckBox.Text = LanguageManager.GetTextById(2319);
			}
			GroupFourLabel.Visible = Conditions.MatchesGroupFour();
			if (Conditions.MatchesGroupFour())
			{
				GroupFourLabel.Text = LanguageManager.GetTextById(2320);
			}
			OmicronCheckBox.Visible = Conditions.IsOmicron();
			if (Conditions.IsOmicron())
			{
				OmicronCheckBox.Text = LanguageManager.GetTextById(1845);
			}
			UpsilonCheckBox.Visible = Conditions.IsUpsilon();
			if (Conditions.IsUpsilon())
			{
				UpsilonCheckBox.Text = LanguageManager.GetTextById(2325);
			}
			PiCheckBox.Visible = Conditions.IsPi();
			if (Conditions.IsPi())
			{
				PiCheckBox.Text = LanguageManager.GetTextById(2321);
			}
			RhoCheckBox.Visible = Conditions.IsRho();
			if (Conditions.IsRho())
			{
				RhoCheckBox.Text = LanguageManager.GetTextById(2322);
			}
			SigmaCheckBox.Visible = Conditions.IsSigma();
			if (Conditions.IsSigma())
			{
				SigmaCheckBox.Text = LanguageManager.GetTextById(2323);
			}
			TauCheckBox.Visible = Conditions.IsTau();
			if (Conditions.IsTau())
			{
				TauCheckBox.Text = LanguageManager.GetTextById(2324);
			}
			AlphaPrimeCheckBox.Visible = Conditions.IsAlphaPrime();
			if (Conditions.IsAlphaPrime())
			{
				AlphaPrimeCheckBox.Text = LanguageManager.GetTextById(1820);
			}
			PhiCheckBox.Visible = Conditions.IsPhi();
			if (Conditions.IsPhi())
			{
				PhiCheckBox.Text = LanguageManager.GetTextById(2069);
			}
			ChiCheckBox.Visible = Conditions.IsChi();
			if (Conditions.IsChi())
			{
				ChiCheckBox.Text = LanguageManager.GetTextById(2327);
			}
			PsiCheckBox.Visible = Conditions.IsPsi();
			if (Conditions.IsPsi())
			{
				PsiCheckBox.Text = LanguageManager.GetTextById(2330);
			}
			FallbackTwoCheckBox.Visible = Conditions.IsFallbackTwo();
			if (Conditions.IsFallbackTwo())
			{
				FallbackTwoCheckBox.Text = LanguageManager.GetTextById(2331);
			}
			OmegaCheckBox.Visible = Conditions.IsOmega();
			if (Conditions.IsOmega())
			{
				OmegaCheckBox.Text = LanguageManager.GetTextById(1848);
			}
			BetaPrimeCheckBox.Visible = Conditions.IsBetaPrime();
			if (Conditions.IsBetaPrime())
			{
				BetaPrimeCheckBox.Text = LanguageManager.GetTextById(1878);
			}
			GammaPrimeCheckBox.Visible = Conditions.IsGammaPrime();
			if (Conditions.IsGammaPrime())
			{
				GammaPrimeCheckBox.Text = LanguageManager.GetTextById(2349);
			}
			DeltaPrimeCheckBox.Visible = Conditions.IsDeltaPrime();
			if (Conditions.IsDeltaPrime())
			{
				DeltaPrimeCheckBox.Text = LanguageManager.GetTextById(2350);
			}
			GroupFiveLabel.Visible = Conditions.MatchesGroupFive();
			if (Conditions.MatchesGroupFive())
			{
				GroupFiveLabel.Text = LanguageManager.GetTextById(2334);
			}
			EpsilonPrimeCheckBox.Visible = Conditions.IsEpsilonPrime();
			if (Conditions.IsEpsilonPrime())
			{
				EpsilonPrimeCheckBox.Text = LanguageManager.GetTextById(2335);
			}
			ZetaPrimeCheckBox.Visible = Conditions.IsZetaPrime();
			if (Conditions.IsZetaPrime())
			{
				ZetaPrimeCheckBox.Text = LanguageManager.GetTextById(2336);
			}
			EtaPrimeCheckBox.Visible = Conditions.IsEtaPrime();
			if (Conditions.IsEtaPrime())
			{
				EtaPrimeCheckBox.Text = LanguageManager.GetTextById(2337);
			}
			ThetaPrimeCheckBox.Visible = Conditions.IsThetaPrime();
			if (Conditions.IsThetaPrime())
			{
				ThetaPrimeCheckBox.Text = LanguageManager.GetTextById(2338);
			}
			IotaPrimeCheckBox.Visible = Conditions.IsIotaPrime();
			if (Conditions.IsIotaPrime())
			{
				IotaPrimeCheckBox.Text = LanguageManager.GetTextById(2339);
			}
			// This is a reference comparison, so the branch is taken only when the model's profile
			// is the very object GetProfile19 returns. In that case the separate LambdaPrime and
			// KappaPrime boxes are hidden, and the combined box appears if either option is
			// supported; for example, IsLambdaPrime true with IsKappaPrime false still shows it.
			if (object.ReferenceEquals(Document.DeviceInfo().GetModel().GetProfile(), DeviceProfiles.GetProfile19()))
			{
				LambdaPrimeCheckBox.Visible = false;
				KappaPrimeCheckBox.Visible = false;
				CombinedCheckBox.Visible = Conditions.IsLambdaPrime() || Conditions.IsKappaPrime();
				if (Conditions.IsLambdaPrime() || Conditions.IsKappaPrime())
				{
					CombinedCheckBox.Text = LanguageManager.GetTextById(2352);
				}
			}
			else
			{
				// For every other profile the combined box is hidden, and the two separate boxes
				// follow their own conditions.
				CombinedCheckBox.Visible = false;
				LambdaPrimeCheckBox.Visible = Conditions.IsLambdaPrime();
				if (Conditions.IsLambdaPrime())
				{
					LambdaPrimeCheckBox.Text = LanguageManager.GetTextById(2340);
				}
				KappaPrimeCheckBox.Visible = Conditions.IsKappaPrime();
				if (Conditions.IsKappaPrime())
				{
					KappaPrimeCheckBox.Text = LanguageManager.GetTextById(2341);
				}
			}
			MuPrimeCheckBox.Visible = Conditions.IsMuPrime();
			if (Conditions.IsMuPrime())
			{
				MuPrimeCheckBox.Text = LanguageManager.GetTextById(2342);
			}
			NuPrimeCheckBox.Visible = Conditions.IsNuPrime();
			if (Conditions.IsNuPrime())
			{
				NuPrimeCheckBox.Text = LanguageManager.GetTextById(2343);
			}
			XiPrimeCheckBox.Visible = Conditions.IsXiPrime();
			if (Conditions.IsXiPrime())
			{
				XiPrimeCheckBox.Text = LanguageManager.GetTextById(2344);
			}
			OmicronPrimeCheckBox.Visible = Conditions.IsOmicronPrime();
			if (Conditions.IsOmicronPrime())
			{
				OmicronPrimeCheckBox.Text = LanguageManager.GetTextById(2345);
			}
			PiPrimeCheckBox.Visible = Conditions.IsPiPrime();
			if (Conditions.IsPiPrime())
			{
				PiPrimeCheckBox.Text = LanguageManager.GetTextById(2346);
			}

			// Resumes without an immediate layout, then forces one PerformLayout per container
			// with the inner table first, so the auto-sizing outer control sizes itself to the
			// table's new height.
			this.TableLayoutPanel.ResumeLayout(false);
			this.TableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	/// <summary>
	/// This method is called when this view update the bind interface (may be synchronized with ui thread).
	/// </summary>
	private void __UpdateOptions()
	{
		// Surface is fetched before the thread check, so a call from another thread fetches it
		// there and again inside the Invoke re-entry; __SaveOptions later writes to whichever
		// object was fetched last.
		this.Surface = this.Document.DeviceInfo().GetFlagSet2();
		// Moves the whole load onto the UI thread with a blocking Invoke, so the caller returns
		// only after the controls are updated.
		if (this.InvokeRequired)
		{
			System.Windows.Forms.MethodInvoker InvokeDelegate;
			InvokeDelegate = this.__UpdateOptions;
			this.Invoke(InvokeDelegate);
			return;
		}
		// Values are copied only for supported options; controls of unsupported options keep
		// whatever state they already had.
		if (this.IsHandleCreated)
		{
			if (this.Conditions.IsBeta())
			{
				// Level2 with no argument reads the level, and the one-argument overload in
				// __SaveOptions writes it; every FlagNN method used here follows the same getter
				// and setter overload pair.
				this.LevelNumericUpDown.Value = this.Surface.Level2();
			}
			if (this.Conditions.IsGamma())
			{
				this.GammaCheckBox.Checked = this.Surface.Flag012();
			}
			if (this.Conditions.IsDelta())
			{
				this.DeltaCheckBox.Checked = this.Surface.Flag022();
			}
			if (this.Conditions.IsEpsilon())
			{
				this.EpsilonCheckBox.Checked = this.Surface.Flag032();
			}
			if (this.Conditions.IsZeta())
			{
				this.ZetaCheckBox.Checked = this.Surface.Flag042();
			}
			if (this.Conditions.IsEta())
			{
				this.EtaCheckBox.Checked = this.Surface.Flag052();
			}
			if (this.Conditions.IsTheta())
			{
				this.ThetaCheckBox.Checked = this.Surface.Flag062();
			}
			if (this.Conditions.IsIota())
			{
				this.IotaCheckBox.Checked = this.Surface.Flag072();
			}
			if (this.Conditions.IsFallbackOne())
			{
				this.FallbackOneCheckBox.Checked = this.Surface.Flag08();
			}
			if (this.Conditions.IsKappa())
			{
				this.KappaCheckBox.Checked = this.Surface.Flag092();
			}
			if (this.Conditions.IsLambda())
			{
				this.LambdaCheckBox.Checked = this.Surface.Flag102();
			}
			if (this.Conditions.IsMu())
			{
				this.MuCheckBox.Checked = this.Surface.Flag112();
			}
			if (this.Conditions.IsNu())
			{
				this.NuCheckBox.Checked = this.Surface.Flag122();
			}
			if (this.Conditions.IsXi())
			{
				this.XiCheckBox.Checked = this.Surface.Flag132();
			}
			if (this.Conditions.IsOmicron())
			{
				this.OmicronCheckBox.Checked = this.Surface.Flag222();
			}
			if (this.Conditions.IsPi())
			{
				this.PiCheckBox.Checked = this.Surface.Flag142();
			}
			if (this.Conditions.IsRho())
			{
				this.RhoCheckBox.Checked = this.Surface.Flag15();
			}
			if (this.Conditions.IsSigma())
			{
				this.SigmaCheckBox.Checked = this.Surface.Flag162();
			}
			if (this.Conditions.IsTau())
			{
				this.TauCheckBox.Checked = this.Surface.Flag172();
			}
			if (this.Conditions.IsUpsilon())
			{
				this.UpsilonCheckBox.Checked = this.Surface.Flag182();
			}
			if (this.Conditions.IsAlphaPrime())
			{
				this.AlphaPrimeCheckBox.Checked = this.Surface.Flag252();
			}
			if (this.Conditions.IsPhi())
			{
				this.PhiCheckBox.Checked = this.Surface.Flag192();
			}
			if (this.Conditions.IsChi())
			{
				this.ChiCheckBox.Checked = this.Surface.Flag202();
			}
			if (this.Conditions.IsPsi())
			{
				this.PsiCheckBox.Checked = this.Surface.Flag212();
			}
			if (this.Conditions.IsFallbackTwo())
			{
				this.FallbackTwoCheckBox.Checked = this.Surface.Flag232();
			}
			if (this.Conditions.IsOmega())
			{
				this.OmegaCheckBox.Checked = this.Surface.Flag242();
			}
			if (this.Conditions.IsBetaPrime())
			{
				this.BetaPrimeCheckBox.Checked = this.Surface.Flag262();
			}
			if (this.Conditions.IsGammaPrime())
			{
				this.GammaPrimeCheckBox.Checked = this.Surface.Flag272();
			}
			if (this.Conditions.IsDeltaPrime())
			{
				this.DeltaPrimeCheckBox.Checked = this.Surface.Flag282();
			}
			if (this.Conditions.IsEpsilonPrime())
			{
				this.EpsilonPrimeCheckBox.Checked = this.Surface.Flag292();
				// Called directly because setting Checked to the value it already has does not
				// raise CheckedChanged; this keeps the dependent boxes' Enabled state in line with
				// the loaded value even when the value did not change.
				this.__HandleEpsilonPrimeCheckedChanged(null, null);
			}
			if (this.Conditions.IsZetaPrime())
			{
				this.ZetaPrimeCheckBox.Checked = this.Surface.Flag302();
			}
			if (this.Conditions.IsEtaPrime())
			{
				this.EtaPrimeCheckBox.Checked = this.Surface.Flag312();
			}
			if (this.Conditions.IsThetaPrime())
			{
				this.ThetaPrimeCheckBox.Checked = this.Surface.Flag322();
			}
			if (this.Conditions.IsIotaPrime())
			{
				this.IotaPrimeCheckBox.Checked = this.Surface.Flag332();
			}
			// Uses the same reference comparison against GetProfile19 as __HandleOptionsUpdated,
			// so the same boxes that are visible there receive values here.
			if (object.ReferenceEquals(this.Document.DeviceInfo().GetModel().GetProfile(), DeviceProfiles.GetProfile19()))
			{
				if (this.Conditions.IsLambdaPrime() || this.Conditions.IsKappaPrime())
				{
					// The combined box is checked when either stored flag is set; for example,
					// Flag352 true and Flag342 false gives a checked box.
					this.CombinedCheckBox.Checked = this.Surface.Flag352() || this.Surface.Flag342();
				}
			}
			else
			{
				if (this.Conditions.IsLambdaPrime())
				{
					this.LambdaPrimeCheckBox.Checked = this.Surface.Flag352();
				}
				if (this.Conditions.IsKappaPrime())
				{
					this.KappaPrimeCheckBox.Checked = this.Surface.Flag342();
				}
			}
			if (this.Conditions.IsMuPrime())
			{
				this.MuPrimeCheckBox.Checked = this.Surface.Flag362();
			}
			if (this.Conditions.IsNuPrime())
			{
				this.NuPrimeCheckBox.Checked = this.Surface.Flag372();
			}
			if (this.Conditions.IsXiPrime())
			{
				this.XiPrimeCheckBox.Checked = this.Surface.Flag382();
			}
			if (this.Conditions.IsOmicronPrime())
			{
				this.OmicronPrimeCheckBox.Checked = this.Surface.Flag392();
			}
			if (this.Conditions.IsPiPrime())
			{
				this.PiPrimeCheckBox.Checked = this.Surface.Flag402();
			}
		}
	}

	/// <summary>
	/// This method write the state of the options back to the bind interface.
	/// </summary>
	private void __SaveOptions()
	{
		// Surface stays null until __UpdateOptions has run, so a Validated event before that point
		// writes nothing.
		if (this.Surface == null)
		{
			return;
		}
		// Mirrors __UpdateOptions: each value is written only when its option is supported. The
		// value is taken from the control whatever its Enabled state, so boxes disabled by the
		// EpsilonPrime master still save their checked value.
		if (this.Conditions.IsBeta())
		{
			// The decimal value is cast to int, dropping any fractional part.
			this.Surface.Level2((int)this.LevelNumericUpDown.Value);
		}
		if (this.Conditions.IsGamma())
		{
			this.Surface.Flag012(this.GammaCheckBox.Checked);
		}
		if (this.Conditions.IsDelta())
		{
			this.Surface.Flag022(this.DeltaCheckBox.Checked);
		}
		if (this.Conditions.IsEpsilon())
		{
			this.Surface.Flag032(this.EpsilonCheckBox.Checked);
		}
		if (this.Conditions.IsZeta())
		{
			this.Surface.Flag042(this.ZetaCheckBox.Checked);
		}
		if (this.Conditions.IsEta())
		{
			this.Surface.Flag052(this.EtaCheckBox.Checked);
		}
		if (this.Conditions.IsTheta())
		{
			this.Surface.Flag062(this.ThetaCheckBox.Checked);
		}
		if (this.Conditions.IsIota())
		{
			this.Surface.Flag072(this.IotaCheckBox.Checked);
		}
		if (this.Conditions.IsFallbackOne())
		{
			this.Surface.Flag08(this.FallbackOneCheckBox.Checked);
		}
		if (this.Conditions.IsKappa())
		{
			this.Surface.Flag092(this.KappaCheckBox.Checked);
		}
		if (this.Conditions.IsLambda())
		{
			this.Surface.Flag102(this.LambdaCheckBox.Checked);
		}
		if (this.Conditions.IsMu())
		{
			this.Surface.Flag112(this.MuCheckBox.Checked);
		}
		if (this.Conditions.IsNu())
		{
			this.Surface.Flag122(this.NuCheckBox.Checked);
		}
		if (this.Conditions.IsXi())
		{
			this.Surface.Flag132(this.XiCheckBox.Checked);
		}
		if (this.Conditions.IsOmicron())
		{
			this.Surface.Flag222(this.OmicronCheckBox.Checked);
		}
		if (this.Conditions.IsPi())
		{
			this.Surface.Flag142(this.PiCheckBox.Checked);
		}
		if (this.Conditions.IsRho())
		{
			this.Surface.Flag15(this.RhoCheckBox.Checked);
		}
		if (this.Conditions.IsSigma())
		{
			this.Surface.Flag162(this.SigmaCheckBox.Checked);
		}
		if (this.Conditions.IsTau())
		{
			this.Surface.Flag172(this.TauCheckBox.Checked);
		}
		if (this.Conditions.IsUpsilon())
		{
			this.Surface.Flag182(this.UpsilonCheckBox.Checked);
		}
		if (this.Conditions.IsAlphaPrime())
		{
			this.Surface.Flag252(this.AlphaPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsPhi())
		{
			this.Surface.Flag192(this.PhiCheckBox.Checked);
		}
		if (this.Conditions.IsChi())
		{
			this.Surface.Flag202(this.ChiCheckBox.Checked);
		}
		if (this.Conditions.IsPsi())
		{
			this.Surface.Flag212(this.PsiCheckBox.Checked);
		}
		if (this.Conditions.IsFallbackTwo())
		{
			this.Surface.Flag232(this.FallbackTwoCheckBox.Checked);
		}
		if (this.Conditions.IsOmega())
		{
			this.Surface.Flag242(this.OmegaCheckBox.Checked);
		}
		if (this.Conditions.IsBetaPrime())
		{
			this.Surface.Flag262(this.BetaPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsGammaPrime())
		{
			this.Surface.Flag272(this.GammaPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsDeltaPrime())
		{
			this.Surface.Flag282(this.DeltaPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsEpsilonPrime())
		{
			this.Surface.Flag292(this.EpsilonPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsZetaPrime())
		{
			this.Surface.Flag302(this.ZetaPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsEtaPrime())
		{
			this.Surface.Flag312(this.EtaPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsThetaPrime())
		{
			this.Surface.Flag322(this.ThetaPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsIotaPrime())
		{
			this.Surface.Flag332(this.IotaPrimeCheckBox.Checked);
		}
		// On the GetProfile19 profile both flags receive the combined box's state. A load of
		// Flag352 true and Flag342 false shows a checked box, and if it is left checked, both
		// flags are saved as true.
		if (object.ReferenceEquals(this.Document.DeviceInfo().GetModel().GetProfile(), DeviceProfiles.GetProfile19()))
		{
			if (this.Conditions.IsLambdaPrime() || this.Conditions.IsKappaPrime())
			{
				bool CombinedChecked_ = this.CombinedCheckBox.Checked;
				this.Surface.Flag342(CombinedChecked_);
				this.Surface.Flag352(CombinedChecked_);
			}
		}
		else
		{
			if (this.Conditions.IsLambdaPrime())
			{
				this.Surface.Flag352(this.LambdaPrimeCheckBox.Checked);
			}
			if (this.Conditions.IsKappaPrime())
			{
				this.Surface.Flag342(this.KappaPrimeCheckBox.Checked);
			}
		}
		if (this.Conditions.IsMuPrime())
		{
			this.Surface.Flag362(this.MuPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsNuPrime())
		{
			this.Surface.Flag372(this.NuPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsXiPrime())
		{
			this.Surface.Flag382(this.XiPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsOmicronPrime())
		{
			this.Surface.Flag392(this.OmicronPrimeCheckBox.Checked);
		}
		if (this.Conditions.IsPiPrime())
		{
			this.Surface.Flag402(this.PiPrimeCheckBox.Checked);
		}
	}

	/// <summary>
	/// This method is a handler called when this document panel view clicked.
	/// </summary>
	private void __HandleDocumentPanelViewClick(Object Sender_, System.EventArgs EventArguments_)
	{
		// Handles clicks on both the table and the panel itself. Only a TableLayoutPanel sender
		// gets Select called on it, so a click on the panel's own surface does nothing here.
		TableLayoutPanel Holder_ = Sender_ as TableLayoutPanel;
		if (Holder_ != null)
		{
			Holder_.Select();
		}
	}

	/// <summary>
	/// This method enable or disable the alpha prime option by the identifier of the device.
	/// </summary>
	public void UpdateDependentOptions()
	{
		// Does nothing when the device has no AlphaPrime option.
		if (!this.Conditions.IsAlphaPrime())
		{
			return;
		}
		// A null or empty identifier from the device settings forces the box off and disables it.
		if (string.IsNullOrEmpty(this.Document.DeviceInfo().GetSettings().GetIdentifier()))
		{
			this.AlphaPrimeCheckBox.Checked = false;
			this.AlphaPrimeCheckBox.Enabled = false;
			return;
		}
		// A non-empty identifier only re-enables the box; it does not restore a checked state
		// cleared by an earlier call.
		this.AlphaPrimeCheckBox.Enabled = true;
	}

	/// <summary>
	/// This method is a handler called when the master option is checked or unchecked.
	/// </summary>
	private void __HandleEpsilonPrimeCheckedChanged(System.Object Sender_, System.EventArgs EventArguments_)
	{
		// Covers ZetaPrime through PiPrime, including KappaPrime and LambdaPrime, but leaves the
		// Enabled state of OmicronPrimeCheckBox and CombinedCheckBox alone. It runs from
		// CheckedChanged and also directly from __UpdateOptions with null arguments, which it
		// ignores.
		if (!this.EpsilonPrimeCheckBox.Checked)
		{
			this.ZetaPrimeCheckBox.Enabled = this.EtaPrimeCheckBox.Enabled = this.ThetaPrimeCheckBox.Enabled = this.IotaPrimeCheckBox.Enabled = this.KappaPrimeCheckBox.Enabled = this.LambdaPrimeCheckBox.Enabled = this.MuPrimeCheckBox.Enabled = this.NuPrimeCheckBox.Enabled = this.XiPrimeCheckBox.Enabled = this.PiPrimeCheckBox.Enabled = false;
			return;
		}
		this.ZetaPrimeCheckBox.Enabled = this.EtaPrimeCheckBox.Enabled = this.ThetaPrimeCheckBox.Enabled = this.IotaPrimeCheckBox.Enabled = this.KappaPrimeCheckBox.Enabled = this.LambdaPrimeCheckBox.Enabled = this.MuPrimeCheckBox.Enabled = this.NuPrimeCheckBox.Enabled = this.XiPrimeCheckBox.Enabled = this.PiPrimeCheckBox.Enabled = true;
	}

	/// <summary>
	/// Releases designer components only when disposing is true, then lets the base class release
	/// the handle and child controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the designer layout. It creates every control and places each in column 1 of its own
	/// row, with the level box in column 2. Group labels get a two-column span and a silver
	/// background. It wires Load to __ShowOptions, Validated to __HandleSurface, and Click on both
	/// the panel and the table to the click handler. For shown options, __HandleOptionsUpdated
	/// later replaces the texts set here.
	/// </summary>
	private void InitializeComponent()
	{
		this.TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		this.GroupOneLabel = new Label();
		this.GroupTwoLabel = new Label();
		this.GroupThreeLabel = new Label();
		this.GroupFourLabel = new Label();
		this.LevelLabel = new Label();
		this.DeltaCheckBox = new CheckBox();
		this.EpsilonCheckBox = new CheckBox();
		this.ZetaCheckBox = new CheckBox();
		this.EtaCheckBox = new CheckBox();
		this.IotaCheckBox = new CheckBox();
		this.KappaCheckBox = new CheckBox();
		this.LambdaCheckBox = new CheckBox();
		this.MuCheckBox = new CheckBox();
		this.NuCheckBox = new CheckBox();
		this.XiCheckBox = new CheckBox();
		this.PiCheckBox = new CheckBox();
		this.RhoCheckBox = new CheckBox();
		this.SigmaCheckBox = new CheckBox();
		this.TauCheckBox = new CheckBox();
		this.UpsilonCheckBox = new CheckBox();
		this.PhiCheckBox = new CheckBox();
		this.ChiCheckBox = new CheckBox();
		this.LevelNumericUpDown = new JALBETIX.Windows.Forms.ExNumericUpDown();
		this.FallbackOneCheckBox = new CheckBox();
		this.ThetaCheckBox = new CheckBox();
		this.GammaCheckBox = new CheckBox();
		this.OmicronCheckBox = new CheckBox();
		this.PsiCheckBox = new CheckBox();
		this.FallbackTwoCheckBox = new CheckBox();
		this.OmegaCheckBox = new CheckBox();
		this.AlphaPrimeCheckBox = new CheckBox();
		this.EpsilonPrimeCheckBox = new CheckBox();
		this.ZetaPrimeCheckBox = new CheckBox();
		this.EtaPrimeCheckBox = new CheckBox();
		this.ThetaPrimeCheckBox = new CheckBox();
		this.IotaPrimeCheckBox = new CheckBox();
		this.KappaPrimeCheckBox = new CheckBox();
		this.LambdaPrimeCheckBox = new CheckBox();
		this.MuPrimeCheckBox = new CheckBox();
		this.NuPrimeCheckBox = new CheckBox();
		this.XiPrimeCheckBox = new CheckBox();
		this.OmicronPrimeCheckBox = new CheckBox();
		this.PiPrimeCheckBox = new CheckBox();
		this.GroupFiveLabel = new Label();
		this.BetaPrimeCheckBox = new CheckBox();
		this.GammaPrimeCheckBox = new CheckBox();
		this.HiddenCheckBox = new CheckBox();
		this.DeltaPrimeCheckBox = new CheckBox();
		this.CombinedCheckBox = new CheckBox();
		this.TitleLabel = new Label();
		this.TableLayoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.LevelNumericUpDown)).BeginInit();
		this.SuspendLayout();
		// 
		// TableLayoutPanel
		// 
		this.TableLayoutPanel.AutoScroll = true;
		this.TableLayoutPanel.AutoSize = true;
		this.TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.TableLayoutPanel.ColumnCount = 4;
		this.TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
		this.TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.TableLayoutPanel.Controls.Add(this.GroupOneLabel, 1, 4);
		this.TableLayoutPanel.Controls.Add(this.GroupTwoLabel, 1, 13);
		this.TableLayoutPanel.Controls.Add(this.GroupThreeLabel, 1, 17);
		this.TableLayoutPanel.Controls.Add(this.GroupFourLabel, 1, 22);
		this.TableLayoutPanel.Controls.Add(this.LevelLabel, 1, 1);
		this.TableLayoutPanel.Controls.Add(this.DeltaCheckBox, 1, 5);
		this.TableLayoutPanel.Controls.Add(this.EpsilonCheckBox, 1, 6);
		this.TableLayoutPanel.Controls.Add(this.ZetaCheckBox, 1, 7);
		this.TableLayoutPanel.Controls.Add(this.EtaCheckBox, 1, 8);
		this.TableLayoutPanel.Controls.Add(this.IotaCheckBox, 1, 10);
		this.TableLayoutPanel.Controls.Add(this.KappaCheckBox, 1, 14);
		this.TableLayoutPanel.Controls.Add(this.LambdaCheckBox, 1, 15);
		this.TableLayoutPanel.Controls.Add(this.MuCheckBox, 1, 18);
		this.TableLayoutPanel.Controls.Add(this.NuCheckBox, 1, 19);
		this.TableLayoutPanel.Controls.Add(this.XiCheckBox, 1, 20);
		this.TableLayoutPanel.Controls.Add(this.PiCheckBox, 1, 24);
		this.TableLayoutPanel.Controls.Add(this.RhoCheckBox, 1, 25);
		this.TableLayoutPanel.Controls.Add(this.SigmaCheckBox, 1, 26);
		this.TableLayoutPanel.Controls.Add(this.TauCheckBox, 1, 27);
		this.TableLayoutPanel.Controls.Add(this.UpsilonCheckBox, 1, 28);
		this.TableLayoutPanel.Controls.Add(this.PhiCheckBox, 1, 30);
		this.TableLayoutPanel.Controls.Add(this.ChiCheckBox, 1, 31);
		this.TableLayoutPanel.Controls.Add(this.LevelNumericUpDown, 2, 1);
		this.TableLayoutPanel.Controls.Add(this.FallbackOneCheckBox, 1, 11);
		this.TableLayoutPanel.Controls.Add(this.ThetaCheckBox, 1, 9);
		this.TableLayoutPanel.Controls.Add(this.GammaCheckBox, 1, 2);
		this.TableLayoutPanel.Controls.Add(this.OmicronCheckBox, 1, 23);
		this.TableLayoutPanel.Controls.Add(this.PsiCheckBox, 1, 32);
		this.TableLayoutPanel.Controls.Add(this.FallbackTwoCheckBox, 1, 33);
		this.TableLayoutPanel.Controls.Add(this.OmegaCheckBox, 1, 34);
		this.TableLayoutPanel.Controls.Add(this.AlphaPrimeCheckBox, 1, 29);
		this.TableLayoutPanel.Controls.Add(this.EpsilonPrimeCheckBox, 1, 41);
		this.TableLayoutPanel.Controls.Add(this.ZetaPrimeCheckBox, 1, 42);
		this.TableLayoutPanel.Controls.Add(this.EtaPrimeCheckBox, 1, 43);
		this.TableLayoutPanel.Controls.Add(this.ThetaPrimeCheckBox, 1, 44);
		this.TableLayoutPanel.Controls.Add(this.IotaPrimeCheckBox, 1, 45);
		this.TableLayoutPanel.Controls.Add(this.KappaPrimeCheckBox, 1, 47);
		this.TableLayoutPanel.Controls.Add(this.LambdaPrimeCheckBox, 1, 48);
		this.TableLayoutPanel.Controls.Add(this.MuPrimeCheckBox, 1, 49);
		this.TableLayoutPanel.Controls.Add(this.NuPrimeCheckBox, 1, 50);
		this.TableLayoutPanel.Controls.Add(this.XiPrimeCheckBox, 1, 51);
		this.TableLayoutPanel.Controls.Add(this.OmicronPrimeCheckBox, 1, 52);
		this.TableLayoutPanel.Controls.Add(this.PiPrimeCheckBox, 1, 53);
		this.TableLayoutPanel.Controls.Add(this.GroupFiveLabel, 1, 40);
		this.TableLayoutPanel.Controls.Add(this.BetaPrimeCheckBox, 1, 35);
		this.TableLayoutPanel.Controls.Add(this.GammaPrimeCheckBox, 1, 36);
		this.TableLayoutPanel.Controls.Add(this.HiddenCheckBox, 1, 37);
		this.TableLayoutPanel.Controls.Add(this.DeltaPrimeCheckBox, 1, 38);
		this.TableLayoutPanel.Controls.Add(this.CombinedCheckBox, 1, 46);
		this.TableLayoutPanel.Dock = DockStyle.Fill;
		this.TableLayoutPanel.Location = new Point(0, 21);
		this.TableLayoutPanel.Name = StringTable.Get(1259979641);
		this.TableLayoutPanel.RowCount = 57;
		this.TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle());
		this.TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
		this.TableLayoutPanel.Size = new Size(232, 1186);
		this.TableLayoutPanel.TabIndex = 0;
		this.TableLayoutPanel.Click += new EventHandler(this.__HandleDocumentPanelViewClick);
		// 
		// GroupOneLabel
		// 
		this.GroupOneLabel.AutoSize = true;
		this.GroupOneLabel.BackColor = Color.Silver;
		this.TableLayoutPanel.SetColumnSpan(this.GroupOneLabel, 2);
		this.GroupOneLabel.Dock = DockStyle.Fill;
		this.GroupOneLabel.Font = new Font(StringTable.Get(1259979501), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.GroupOneLabel.Location = new Point(3, 89);
		this.GroupOneLabel.Name = StringTable.Get(1259987179);
		this.GroupOneLabel.Size = new Size(226, 19);
		this.GroupOneLabel.TabIndex = 25;
		this.GroupOneLabel.Text = StringTable.Get(1259986945);
		this.GroupOneLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// GroupTwoLabel
		// 
		this.GroupTwoLabel.AutoSize = true;
		this.GroupTwoLabel.BackColor = Color.Silver;
		this.TableLayoutPanel.SetColumnSpan(this.GroupTwoLabel, 2);
		this.GroupTwoLabel.Dock = DockStyle.Fill;
		this.GroupTwoLabel.Font = new Font(StringTable.Get(1259979501), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.GroupTwoLabel.Location = new Point(3, 282);
		this.GroupTwoLabel.Name = StringTable.Get(1259986964);
		this.GroupTwoLabel.Size = new Size(226, 19);
		this.GroupTwoLabel.TabIndex = 26;
		this.GroupTwoLabel.Text = StringTable.Get(1259986977);
		this.GroupTwoLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// GroupThreeLabel
		// 
		this.GroupThreeLabel.AutoSize = true;
		this.GroupThreeLabel.BackColor = Color.Silver;
		this.TableLayoutPanel.SetColumnSpan(this.GroupThreeLabel, 2);
		this.GroupThreeLabel.Dock = DockStyle.Fill;
		this.GroupThreeLabel.Font = new Font(StringTable.Get(1259979501), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.GroupThreeLabel.Location = new Point(3, 365);
		this.GroupThreeLabel.Name = StringTable.Get(1259986998);
		this.GroupThreeLabel.Size = new Size(226, 19);
		this.GroupThreeLabel.TabIndex = 27;
		this.GroupThreeLabel.Text = StringTable.Get(1259987008);
		this.GroupThreeLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// GroupFourLabel
		// 
		this.GroupFourLabel.AutoSize = true;
		this.GroupFourLabel.BackColor = Color.Silver;
		this.TableLayoutPanel.SetColumnSpan(this.GroupFourLabel, 2);
		this.GroupFourLabel.Dock = DockStyle.Fill;
		this.GroupFourLabel.Font = new Font(StringTable.Get(1259979501), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.GroupFourLabel.Location = new Point(3, 470);
		this.GroupFourLabel.Name = StringTable.Get(1259987025);
		this.GroupFourLabel.Size = new Size(226, 19);
		this.GroupFourLabel.TabIndex = 28;
		this.GroupFourLabel.Text = StringTable.Get(1259987049);
		this.GroupFourLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// LevelLabel
		// 
		this.LevelLabel.Anchor = AnchorStyles.Right;
		this.LevelLabel.AutoSize = true;
		this.LevelLabel.Location = new Point(22, 27);
		this.LevelLabel.Name = StringTable.Get(1259987070);
		this.LevelLabel.Size = new Size(101, 12);
		this.LevelLabel.TabIndex = 29;
		this.LevelLabel.Text = StringTable.Get(1259988872);
		// 
		// DeltaCheckBox
		// 
		this.DeltaCheckBox.Anchor = AnchorStyles.Right;
		this.DeltaCheckBox.AutoSize = true;
		this.DeltaCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.DeltaCheckBox.Location = new Point(51, 111);
		this.DeltaCheckBox.Name = StringTable.Get(1259988911);
		this.DeltaCheckBox.Size = new Size(72, 16);
		this.DeltaCheckBox.TabIndex = 2;
		this.DeltaCheckBox.Text = StringTable.Get(1259988924);
		this.DeltaCheckBox.UseVisualStyleBackColor = true;
		// 
		// EpsilonCheckBox
		// 
		this.EpsilonCheckBox.Anchor = AnchorStyles.Right;
		this.EpsilonCheckBox.AutoSize = true;
		this.EpsilonCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.EpsilonCheckBox.Location = new Point(75, 133);
		this.EpsilonCheckBox.Name = StringTable.Get(1259988941);
		this.EpsilonCheckBox.Size = new Size(48, 16);
		this.EpsilonCheckBox.TabIndex = 3;
		this.EpsilonCheckBox.Text = StringTable.Get(1259988959);
		this.EpsilonCheckBox.UseVisualStyleBackColor = true;
		// 
		// ZetaCheckBox
		// 
		this.ZetaCheckBox.Anchor = AnchorStyles.Right;
		this.ZetaCheckBox.AutoSize = true;
		this.ZetaCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.ZetaCheckBox.Location = new Point(51, 155);
		this.ZetaCheckBox.Name = StringTable.Get(1259988964);
		this.ZetaCheckBox.Size = new Size(72, 16);
		this.ZetaCheckBox.TabIndex = 4;
		this.ZetaCheckBox.Text = StringTable.Get(1259988976);
		this.ZetaCheckBox.UseVisualStyleBackColor = true;
		// 
		// EtaCheckBox
		// 
		this.EtaCheckBox.Anchor = AnchorStyles.Right;
		this.EtaCheckBox.AutoSize = true;
		this.EtaCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.EtaCheckBox.Location = new Point(51, 177);
		this.EtaCheckBox.Name = StringTable.Get(1259988737);
		this.EtaCheckBox.Size = new Size(72, 16);
		this.EtaCheckBox.TabIndex = 5;
		this.EtaCheckBox.Text = StringTable.Get(1259988764);
		this.EtaCheckBox.UseVisualStyleBackColor = true;
		// 
		// IotaCheckBox
		// 
		this.IotaCheckBox.Anchor = AnchorStyles.Right;
		this.IotaCheckBox.AutoSize = true;
		this.IotaCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.IotaCheckBox.Location = new Point(51, 221);
		this.IotaCheckBox.Name = StringTable.Get(1259988781);
		this.IotaCheckBox.Size = new Size(72, 16);
		this.IotaCheckBox.TabIndex = 7;
		this.IotaCheckBox.Text = StringTable.Get(1259988807);
		this.IotaCheckBox.UseVisualStyleBackColor = true;
		// 
		// KappaCheckBox
		// 
		this.KappaCheckBox.Anchor = AnchorStyles.Right;
		this.KappaCheckBox.AutoSize = true;
		this.KappaCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.KappaCheckBox.Location = new Point(45, 304);
		this.KappaCheckBox.Name = StringTable.Get(1259988808);
		this.KappaCheckBox.Size = new Size(78, 16);
		this.KappaCheckBox.TabIndex = 9;
		this.KappaCheckBox.Text = StringTable.Get(1259988837);
		this.KappaCheckBox.UseVisualStyleBackColor = true;
		// 
		// LambdaCheckBox
		// 
		this.LambdaCheckBox.Anchor = AnchorStyles.Right;
		this.LambdaCheckBox.AutoSize = true;
		this.LambdaCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.LambdaCheckBox.Location = new Point(51, 326);
		this.LambdaCheckBox.Name = StringTable.Get(1259988852);
		this.LambdaCheckBox.Size = new Size(72, 16);
		this.LambdaCheckBox.TabIndex = 10;
		this.LambdaCheckBox.Text = StringTable.Get(1259988610);
		this.LambdaCheckBox.UseVisualStyleBackColor = true;
		// 
		// MuCheckBox
		// 
		this.MuCheckBox.Anchor = AnchorStyles.Right;
		this.MuCheckBox.AutoSize = true;
		this.MuCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.MuCheckBox.Location = new Point(75, 387);
		this.MuCheckBox.Name = StringTable.Get(1259988627);
		this.MuCheckBox.Size = new Size(48, 16);
		this.MuCheckBox.TabIndex = 11;
		this.MuCheckBox.Text = StringTable.Get(1259988643);
		this.MuCheckBox.UseVisualStyleBackColor = true;
		// 
		// NuCheckBox
		// 
		this.NuCheckBox.Anchor = AnchorStyles.Right;
		this.NuCheckBox.AutoSize = true;
		this.NuCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.NuCheckBox.Location = new Point(63, 409);
		this.NuCheckBox.Name = StringTable.Get(1259988648);
		this.NuCheckBox.Size = new Size(60, 16);
		this.NuCheckBox.TabIndex = 12;
		this.NuCheckBox.Text = StringTable.Get(1259988678);
		this.NuCheckBox.UseVisualStyleBackColor = true;
		// 
		// XiCheckBox
		// 
		this.XiCheckBox.Anchor = AnchorStyles.Right;
		this.XiCheckBox.AutoSize = true;
		this.XiCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.XiCheckBox.Location = new Point(75, 431);
		this.XiCheckBox.Name = StringTable.Get(1259988681);
		this.XiCheckBox.Size = new Size(48, 16);
		this.XiCheckBox.TabIndex = 13;
		this.XiCheckBox.Text = StringTable.Get(1259988711);
		this.XiCheckBox.UseVisualStyleBackColor = true;
		// 
		// PiCheckBox
		// 
		this.PiCheckBox.Anchor = AnchorStyles.Right;
		this.PiCheckBox.AutoSize = true;
		this.PiCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.PiCheckBox.Location = new Point(75, 514);
		this.PiCheckBox.Name = StringTable.Get(1259988716);
		this.PiCheckBox.Size = new Size(48, 16);
		this.PiCheckBox.TabIndex = 15;
		this.PiCheckBox.Text = StringTable.Get(1259988728);
		this.PiCheckBox.UseVisualStyleBackColor = true;
		// 
		// RhoCheckBox
		// 
		this.RhoCheckBox.Anchor = AnchorStyles.Right;
		this.RhoCheckBox.AutoSize = true;
		this.RhoCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.RhoCheckBox.Location = new Point(45, 536);
		this.RhoCheckBox.Name = StringTable.Get(1259988493);
		this.RhoCheckBox.Size = new Size(78, 16);
		this.RhoCheckBox.TabIndex = 16;
		this.RhoCheckBox.Text = StringTable.Get(1259988505);
		this.RhoCheckBox.UseVisualStyleBackColor = true;
		// 
		// SigmaCheckBox
		// 
		this.SigmaCheckBox.Anchor = AnchorStyles.Right;
		this.SigmaCheckBox.AutoSize = true;
		this.SigmaCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.SigmaCheckBox.Location = new Point(51, 558);
		this.SigmaCheckBox.Name = StringTable.Get(1259988520);
		this.SigmaCheckBox.Size = new Size(72, 16);
		this.SigmaCheckBox.TabIndex = 17;
		this.SigmaCheckBox.Text = StringTable.Get(1259988537);
		this.SigmaCheckBox.UseVisualStyleBackColor = true;
		// 
		// TauCheckBox
		// 
		this.TauCheckBox.Anchor = AnchorStyles.Right;
		this.TauCheckBox.AutoSize = true;
		this.TauCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.TauCheckBox.Location = new Point(75, 580);
		this.TauCheckBox.Name = StringTable.Get(1259988554);
		this.TauCheckBox.Size = new Size(48, 16);
		this.TauCheckBox.TabIndex = 18;
		this.TauCheckBox.Text = StringTable.Get(1259988583);
		this.TauCheckBox.UseVisualStyleBackColor = true;
		// 
		// UpsilonCheckBox
		// 
		this.UpsilonCheckBox.Anchor = AnchorStyles.Right;
		this.UpsilonCheckBox.AutoSize = true;
		this.UpsilonCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.UpsilonCheckBox.Location = new Point(51, 602);
		this.UpsilonCheckBox.Name = StringTable.Get(1259988588);
		this.UpsilonCheckBox.Size = new Size(72, 16);
		this.UpsilonCheckBox.TabIndex = 19;
		this.UpsilonCheckBox.Text = StringTable.Get(1259988359);
		this.UpsilonCheckBox.UseVisualStyleBackColor = true;
		// 
		// PhiCheckBox
		// 
		this.PhiCheckBox.Anchor = AnchorStyles.Right;
		this.PhiCheckBox.AutoSize = true;
		this.PhiCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.PhiCheckBox.Location = new Point(63, 646);
		this.PhiCheckBox.Name = StringTable.Get(1259988360);
		this.PhiCheckBox.Size = new Size(60, 16);
		this.PhiCheckBox.TabIndex = 21;
		this.PhiCheckBox.Text = StringTable.Get(1259988388);
		this.PhiCheckBox.UseVisualStyleBackColor = true;
		// 
		// ChiCheckBox
		// 
		this.ChiCheckBox.Anchor = AnchorStyles.Right;
		this.ChiCheckBox.AutoSize = true;
		this.ChiCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.ChiCheckBox.Location = new Point(39, 668);
		this.ChiCheckBox.Name = StringTable.Get(1259988407);
		this.ChiCheckBox.Size = new Size(84, 16);
		this.ChiCheckBox.TabIndex = 22;
		this.ChiCheckBox.Text = StringTable.Get(1259988417);
		this.ChiCheckBox.UseVisualStyleBackColor = true;
		// 
		// LevelNumericUpDown
		// 
		this.LevelNumericUpDown.Arithmetic = false;
		this.LevelNumericUpDown.Location = new Point(129, 23);
		this.LevelNumericUpDown.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
		this.LevelNumericUpDown.MaximumText = null;
		this.LevelNumericUpDown.MinimumText = null;
		this.LevelNumericUpDown.Name = StringTable.Get(1259988444);
		this.LevelNumericUpDown.Size = new Size(100, 21);
		this.LevelNumericUpDown.TabIndex = 0;
		// 
		// FallbackOneCheckBox
		// 
		this.FallbackOneCheckBox.Anchor = AnchorStyles.Right;
		this.FallbackOneCheckBox.AutoSize = true;
		this.FallbackOneCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.FallbackOneCheckBox.Location = new Point(51, 243);
		this.FallbackOneCheckBox.Name = StringTable.Get(1259988470);
		this.FallbackOneCheckBox.Size = new Size(72, 16);
		this.FallbackOneCheckBox.TabIndex = 8;
		this.FallbackOneCheckBox.Text = StringTable.Get(1259988239);
		this.FallbackOneCheckBox.UseVisualStyleBackColor = true;
		// 
		// ThetaCheckBox
		// 
		this.ThetaCheckBox.Anchor = AnchorStyles.Right;
		this.ThetaCheckBox.AutoSize = true;
		this.ThetaCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.ThetaCheckBox.Location = new Point(51, 199);
		this.ThetaCheckBox.Name = StringTable.Get(1259988240);
		this.ThetaCheckBox.Size = new Size(72, 16);
		this.ThetaCheckBox.TabIndex = 6;
		this.ThetaCheckBox.Text = StringTable.Get(1259988265);
		this.ThetaCheckBox.UseVisualStyleBackColor = true;
		// 
		// GammaCheckBox
		// 
		this.GammaCheckBox.Anchor = AnchorStyles.Right;
		this.GammaCheckBox.AutoSize = true;
		this.GammaCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.GammaCheckBox.Location = new Point(75, 50);
		this.GammaCheckBox.Name = StringTable.Get(1259988282);
		this.GammaCheckBox.Size = new Size(48, 16);
		this.GammaCheckBox.TabIndex = 1;
		this.GammaCheckBox.Text = StringTable.Get(1259979000);
		this.GammaCheckBox.UseVisualStyleBackColor = true;
		// 
		// OmicronCheckBox
		// 
		this.OmicronCheckBox.Anchor = AnchorStyles.Right;
		this.OmicronCheckBox.AutoSize = true;
		this.OmicronCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.OmicronCheckBox.Location = new Point(51, 492);
		this.OmicronCheckBox.Name = StringTable.Get(1259988308);
		this.OmicronCheckBox.Size = new Size(72, 16);
		this.OmicronCheckBox.TabIndex = 14;
		this.OmicronCheckBox.Text = StringTable.Get(1259993706);
		this.OmicronCheckBox.UseVisualStyleBackColor = true;
		// 
		// PsiCheckBox
		// 
		this.PsiCheckBox.Anchor = AnchorStyles.Right;
		this.PsiCheckBox.AutoSize = true;
		this.PsiCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.PsiCheckBox.Location = new Point(75, 690);
		this.PsiCheckBox.Name = StringTable.Get(1259988324);
		this.PsiCheckBox.Size = new Size(48, 16);
		this.PsiCheckBox.TabIndex = 23;
		this.PsiCheckBox.Text = StringTable.Get(1259981233);
		this.PsiCheckBox.UseVisualStyleBackColor = true;
		// 
		// FallbackTwoCheckBox
		// 
		this.FallbackTwoCheckBox.Anchor = AnchorStyles.Right;
		this.FallbackTwoCheckBox.AutoSize = true;
		this.FallbackTwoCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.FallbackTwoCheckBox.Location = new Point(75, 712);
		this.FallbackTwoCheckBox.Name = StringTable.Get(1259988339);
		this.FallbackTwoCheckBox.Size = new Size(48, 16);
		this.FallbackTwoCheckBox.TabIndex = 24;
		this.FallbackTwoCheckBox.Text = StringTable.Get(1259988099);
		this.FallbackTwoCheckBox.UseVisualStyleBackColor = true;
		// 
		// OmegaCheckBox
		// 
		this.OmegaCheckBox.Anchor = AnchorStyles.Right;
		this.OmegaCheckBox.AutoSize = true;
		this.OmegaCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.OmegaCheckBox.Location = new Point(81, 734);
		this.OmegaCheckBox.Name = StringTable.Get(1259994110);
		this.OmegaCheckBox.Size = new Size(42, 16);
		this.OmegaCheckBox.TabIndex = 25;
		this.OmegaCheckBox.Text = StringTable.Get(1259993857);
		this.OmegaCheckBox.UseVisualStyleBackColor = true;
		// 
		// AlphaPrimeCheckBox
		// 
		this.AlphaPrimeCheckBox.Anchor = AnchorStyles.Right;
		this.AlphaPrimeCheckBox.AutoSize = true;
		this.AlphaPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.AlphaPrimeCheckBox.Location = new Point(51, 624);
		this.AlphaPrimeCheckBox.Name = StringTable.Get(1259988104);
		this.AlphaPrimeCheckBox.Size = new Size(72, 16);
		this.AlphaPrimeCheckBox.TabIndex = 20;
		this.AlphaPrimeCheckBox.Text = StringTable.Get(1259994157);
		this.AlphaPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// EpsilonPrimeCheckBox
		// 
		this.EpsilonPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.EpsilonPrimeCheckBox.AutoSize = true;
		this.EpsilonPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.EpsilonPrimeCheckBox.Location = new Point(15, 883);
		this.EpsilonPrimeCheckBox.Name = StringTable.Get(1259988132);
		this.EpsilonPrimeCheckBox.Size = new Size(108, 16);
		this.EpsilonPrimeCheckBox.TabIndex = 31;
		this.EpsilonPrimeCheckBox.Text = StringTable.Get(1259988151);
		this.EpsilonPrimeCheckBox.TextAlign = ContentAlignment.MiddleRight;
		this.EpsilonPrimeCheckBox.UseVisualStyleBackColor = true;
		this.EpsilonPrimeCheckBox.CheckedChanged += new EventHandler(this.__HandleEpsilonPrimeCheckedChanged);
		// 
		// ZetaPrimeCheckBox
		// 
		this.ZetaPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.ZetaPrimeCheckBox.AutoSize = true;
		this.ZetaPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.ZetaPrimeCheckBox.Location = new Point(51, 905);
		this.ZetaPrimeCheckBox.Name = StringTable.Get(1259988162);
		this.ZetaPrimeCheckBox.Size = new Size(72, 16);
		this.ZetaPrimeCheckBox.TabIndex = 32;
		this.ZetaPrimeCheckBox.Text = StringTable.Get(1259988178);
		this.ZetaPrimeCheckBox.TextAlign = ContentAlignment.MiddleRight;
		this.ZetaPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// EtaPrimeCheckBox
		// 
		this.EtaPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.EtaPrimeCheckBox.AutoSize = true;
		this.EtaPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.EtaPrimeCheckBox.Location = new Point(51, 927);
		this.EtaPrimeCheckBox.Name = StringTable.Get(1259988195);
		this.EtaPrimeCheckBox.Size = new Size(72, 16);
		this.EtaPrimeCheckBox.TabIndex = 33;
		this.EtaPrimeCheckBox.Text = StringTable.Get(1259988211);
		this.EtaPrimeCheckBox.TextAlign = ContentAlignment.MiddleRight;
		this.EtaPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// ThetaPrimeCheckBox
		// 
		this.ThetaPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.ThetaPrimeCheckBox.AutoSize = true;
		this.ThetaPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.ThetaPrimeCheckBox.Location = new Point(51, 949);
		this.ThetaPrimeCheckBox.Name = StringTable.Get(1259987972);
		this.ThetaPrimeCheckBox.Size = new Size(72, 16);
		this.ThetaPrimeCheckBox.TabIndex = 34;
		this.ThetaPrimeCheckBox.Text = StringTable.Get(1259987990);
		this.ThetaPrimeCheckBox.TextAlign = ContentAlignment.MiddleRight;
		this.ThetaPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// IotaPrimeCheckBox
		// 
		this.IotaPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.IotaPrimeCheckBox.AutoSize = true;
		this.IotaPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.IotaPrimeCheckBox.Location = new Point(51, 971);
		this.IotaPrimeCheckBox.Name = StringTable.Get(1259988007);
		this.IotaPrimeCheckBox.Size = new Size(72, 16);
		this.IotaPrimeCheckBox.TabIndex = 35;
		this.IotaPrimeCheckBox.Text = StringTable.Get(1259988010);
		this.IotaPrimeCheckBox.TextAlign = ContentAlignment.MiddleRight;
		this.IotaPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// KappaPrimeCheckBox
		// 
		this.KappaPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.KappaPrimeCheckBox.AutoSize = true;
		this.KappaPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.KappaPrimeCheckBox.Location = new Point(51, 1015);
		this.KappaPrimeCheckBox.Name = StringTable.Get(1259988027);
		this.KappaPrimeCheckBox.Size = new Size(72, 16);
		this.KappaPrimeCheckBox.TabIndex = 36;
		this.KappaPrimeCheckBox.Text = StringTable.Get(1259988044);
		this.KappaPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// LambdaPrimeCheckBox
		// 
		this.LambdaPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.LambdaPrimeCheckBox.AutoSize = true;
		this.LambdaPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.LambdaPrimeCheckBox.Location = new Point(51, 1037);
		this.LambdaPrimeCheckBox.Name = StringTable.Get(1259988061);
		this.LambdaPrimeCheckBox.Size = new Size(72, 16);
		this.LambdaPrimeCheckBox.TabIndex = 37;
		this.LambdaPrimeCheckBox.Text = StringTable.Get(1259988078);
		this.LambdaPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// MuPrimeCheckBox
		// 
		this.MuPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.MuPrimeCheckBox.AutoSize = true;
		this.MuPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.MuPrimeCheckBox.Location = new Point(39, 1059);
		this.MuPrimeCheckBox.Name = StringTable.Get(1259988095);
		this.MuPrimeCheckBox.Size = new Size(84, 16);
		this.MuPrimeCheckBox.TabIndex = 38;
		this.MuPrimeCheckBox.Text = StringTable.Get(1259989901);
		this.MuPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// NuPrimeCheckBox
		// 
		this.NuPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.NuPrimeCheckBox.AutoSize = true;
		this.NuPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.NuPrimeCheckBox.Location = new Point(63, 1081);
		this.NuPrimeCheckBox.Name = StringTable.Get(1259989916);
		this.NuPrimeCheckBox.Size = new Size(60, 16);
		this.NuPrimeCheckBox.TabIndex = 39;
		this.NuPrimeCheckBox.Text = StringTable.Get(1259981681);
		this.NuPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// XiPrimeCheckBox
		// 
		this.XiPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.XiPrimeCheckBox.AutoSize = true;
		this.XiPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.XiPrimeCheckBox.Location = new Point(75, 1103);
		this.XiPrimeCheckBox.Name = StringTable.Get(1259989935);
		this.XiPrimeCheckBox.Size = new Size(48, 16);
		this.XiPrimeCheckBox.TabIndex = 40;
		this.XiPrimeCheckBox.Text = StringTable.Get(1259982044);
		this.XiPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// OmicronPrimeCheckBox
		// 
		this.OmicronPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.OmicronPrimeCheckBox.AutoSize = true;
		this.OmicronPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.OmicronPrimeCheckBox.Location = new Point(3, 1125);
		this.OmicronPrimeCheckBox.Name = StringTable.Get(1259989950);
		this.OmicronPrimeCheckBox.Size = new Size(120, 16);
		this.OmicronPrimeCheckBox.TabIndex = 41;
		this.OmicronPrimeCheckBox.Text = StringTable.Get(1259981827);
		this.OmicronPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// PiPrimeCheckBox
		// 
		this.PiPrimeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.PiPrimeCheckBox.AutoSize = true;
		this.PiPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.PiPrimeCheckBox.Location = new Point(51, 1147);
		this.PiPrimeCheckBox.Name = StringTable.Get(1259989963);
		this.PiPrimeCheckBox.Size = new Size(72, 16);
		this.PiPrimeCheckBox.TabIndex = 42;
		this.PiPrimeCheckBox.Text = StringTable.Get(1259989976);
		this.PiPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// GroupFiveLabel
		// 
		this.GroupFiveLabel.AutoSize = true;
		this.GroupFiveLabel.BackColor = Color.Silver;
		this.TableLayoutPanel.SetColumnSpan(this.GroupFiveLabel, 2);
		this.GroupFiveLabel.Dock = DockStyle.Fill;
		this.GroupFiveLabel.Font = new Font(StringTable.Get(1259979501), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.GroupFiveLabel.Location = new Point(3, 861);
		this.GroupFiveLabel.Name = StringTable.Get(1259989993);
		this.GroupFiveLabel.Size = new Size(226, 19);
		this.GroupFiveLabel.TabIndex = 45;
		this.GroupFiveLabel.Text = StringTable.Get(1259989763);
		this.GroupFiveLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// BetaPrimeCheckBox
		// 
		this.BetaPrimeCheckBox.Anchor = AnchorStyles.Right;
		this.BetaPrimeCheckBox.AutoSize = true;
		this.BetaPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.BetaPrimeCheckBox.Location = new Point(75, 756);
		this.BetaPrimeCheckBox.Name = StringTable.Get(1259994670);
		this.BetaPrimeCheckBox.Size = new Size(48, 16);
		this.BetaPrimeCheckBox.TabIndex = 25;
		this.BetaPrimeCheckBox.Text = StringTable.Get(1259994649);
		this.BetaPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// GammaPrimeCheckBox
		// 
		this.GammaPrimeCheckBox.Anchor = AnchorStyles.Right;
		this.GammaPrimeCheckBox.AutoSize = true;
		this.GammaPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.GammaPrimeCheckBox.Location = new Point(57, 778);
		this.GammaPrimeCheckBox.Name = StringTable.Get(1259989780);
		this.GammaPrimeCheckBox.Size = new Size(66, 16);
		this.GammaPrimeCheckBox.TabIndex = 25;
		this.GammaPrimeCheckBox.Text = StringTable.Get(1259989797);
		this.GammaPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// HiddenCheckBox
		// 
		this.HiddenCheckBox.Anchor = AnchorStyles.Right;
		this.HiddenCheckBox.AutoSize = true;
		this.HiddenCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.HiddenCheckBox.Location = new Point(51, 800);
		this.HiddenCheckBox.Name = StringTable.Get(1259989814);
		this.HiddenCheckBox.Size = new Size(72, 16);
		this.HiddenCheckBox.TabIndex = 25;
		this.HiddenCheckBox.Text = StringTable.Get(1259989816);
		this.HiddenCheckBox.UseVisualStyleBackColor = true;
		this.HiddenCheckBox.Visible = false;
		// 
		// DeltaPrimeCheckBox
		// 
		this.DeltaPrimeCheckBox.Anchor = AnchorStyles.Right;
		this.DeltaPrimeCheckBox.AutoSize = true;
		this.DeltaPrimeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.DeltaPrimeCheckBox.Location = new Point(51, 822);
		this.DeltaPrimeCheckBox.Name = StringTable.Get(1259989833);
		this.DeltaPrimeCheckBox.Size = new Size(72, 16);
		this.DeltaPrimeCheckBox.TabIndex = 25;
		this.DeltaPrimeCheckBox.Text = StringTable.Get(1259994536);
		this.DeltaPrimeCheckBox.UseVisualStyleBackColor = true;
		// 
		// CombinedCheckBox
		// 
		this.CombinedCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.CombinedCheckBox.AutoSize = true;
		this.CombinedCheckBox.CheckAlign = ContentAlignment.MiddleRight;
		this.CombinedCheckBox.Location = new Point(51, 993);
		this.CombinedCheckBox.Name = StringTable.Get(1259989860);
		this.CombinedCheckBox.Size = new Size(72, 16);
		this.CombinedCheckBox.TabIndex = 36;
		this.CombinedCheckBox.Text = StringTable.Get(1259988044);
		this.CombinedCheckBox.UseVisualStyleBackColor = true;
		// 
		// TitleLabel
		// 
		this.TitleLabel.BackColor = Color.Silver;
		this.TitleLabel.Dock = DockStyle.Top;
		this.TitleLabel.Font = new Font(StringTable.Get(1259979501), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
		this.TitleLabel.Location = new Point(0, 0);
		this.TitleLabel.Name = StringTable.Get(1259979506);
		this.TitleLabel.Size = new Size(232, 21);
		this.TitleLabel.TabIndex = 0;
		this.TitleLabel.Text = StringTable.Get(1259989879);
		this.TitleLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// SettingsPanel2
		// 
		this.AutoScaleDimensions = new SizeF(6F, 12F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.AutoSize = true;
		this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.Controls.Add(this.TableLayoutPanel);
		this.Controls.Add(this.TitleLabel);
		this.DoubleBuffered = true;
		this.Name = StringTable.Get(1259989880);
		this.Size = new Size(232, 1207);
		this.Load += new EventHandler(this.__ShowOptions);
		this.Click += new EventHandler(this.__HandleDocumentPanelViewClick);
		this.Validated += new EventHandler(this.__HandleSurface);
		this.TableLayoutPanel.ResumeLayout(false);
		this.TableLayoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.LevelNumericUpDown)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
