namespace JALBETIX.DP015.Properties
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
	internal sealed class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public decimal FrequencyOffset
		{
			get
			{
				Settings settings = this;
				return ((decimal)(settings[global::StringTable.Lookup(1259963783)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963783)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("zh-CN")]
		public string Language
		{
			get
			{
				Settings settings = this;
				return ((string)(settings[global::StringTable.Lookup(1259963793)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963793)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int LastModel
		{
			get
			{
				Settings settings = this;
				return ((int)(settings[global::StringTable.Lookup(1259963810)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963810)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int LastRange
		{
			get
			{
				Settings settings = this;
				return ((int)(settings[global::StringTable.Lookup(1259963826)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963826)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string DataPath
		{
			get
			{
				Settings settings = this;
				return ((string)(settings[global::StringTable.Lookup(1259963842)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963842)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int LocaleEncoding
		{
			get
			{
				Settings settings = this;
				return ((int)(settings[global::StringTable.Lookup(1259963859)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963859)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool IDIncrement
		{
			get
			{
				Settings settings = this;
				return ((bool)(settings[global::StringTable.Lookup(1259963886)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963886)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Collections.ArrayList CTCS
		{
			get
			{
				Settings settings = this;
				return ((System.Collections.ArrayList)(settings[global::StringTable.Lookup(1259963900)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963900)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Collections.ArrayList DCS
		{
			get
			{
				Settings settings = this;
				return ((System.Collections.ArrayList)(settings[global::StringTable.Lookup(1259963649)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963649)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Collections.ArrayList IDCS
		{
			get
			{
				Settings settings = this;
				return ((System.Collections.ArrayList)(settings[global::StringTable.Lookup(1259963671)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963671)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Drawing.Font CurFont
		{
			get
			{
				Settings settings = this;
				return ((global::System.Drawing.Font)(settings[global::StringTable.Lookup(1259963676)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963676)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string FontLibFile
		{
			get
			{
				Settings settings = this;
				return ((string)(settings[global::StringTable.Lookup(1259963694)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963694)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string FrequencyFile
		{
			get
			{
				Settings settings = this;
				return ((string)(settings[global::StringTable.Lookup(1259963708)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963708)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int BatchLastModel
		{
			get
			{
				Settings settings = this;
				return ((int)(settings[global::StringTable.Lookup(1259963720)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963720)] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int LastChip
		{
			get
			{
				Settings settings = this;
				return ((int)(settings[global::StringTable.Lookup(1259963747)]));
			}
			set
			{
				Settings settings = this;
				settings[global::StringTable.Lookup(1259963747)] = value;
			}
		}
	}
}
