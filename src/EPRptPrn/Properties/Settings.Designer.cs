namespace EPRptPrn.Properties
{
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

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
		public int Window_Height
		{
			get
			{
				return ((int)(this["Window_Height"]));
			}
			set
			{
				this["Window_Height"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int Window_Width
		{
			get
			{
				return ((int)(this["Window_Width"]));
			}
			set
			{
				this["Window_Width"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int Window_Left
		{
			get
			{
				return ((int)(this["Window_Left"]));
			}
			set
			{
				this["Window_Left"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public int Window_Top
		{
			get
			{
				return ((int)(this["Window_Top"]));
			}
			set
			{
				this["Window_Top"] = value;
			}
		}

		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Collections.Specialized.StringCollection RecentFiles
		{
			get
			{
				return ((global::System.Collections.Specialized.StringCollection)(this["RecentFiles"]));
			}
			set
			{
				this["RecentFiles"] = value;
			}
		}
	}
}
