namespace MCUMotorStudio.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)System.Configuration.SettingsBase.Synchronized(new Settings());

        // Properties

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("COM1")]
        public string UART
        {
            get { return (string)this["UART"]; }
            set { this["UART"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("-1")]
        public int MotorID
        {
            get { return (int)this["MotorID"]; }
            set { this["MotorID"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("500")]
        public int RotationSpeed
        {
            get { return (int)this["RotationSpeed"]; }
            set { this["RotationSpeed"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("1")]
        public int UpdateInterval
        {
            get { return (int)this["UpdateInterval"]; }
            set { this["UpdateInterval"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("1")]
        public int TimeSpan
        {
            get { return (int)this["TimeSpan"]; }
            set { this["TimeSpan"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("1")]
        public int TriggerEdge
        {
            get { return (int)this["TriggerEdge"]; }
            set { this["TriggerEdge"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("1")]
        public int TriggerPosition
        {
            get { return (int)this["TriggerPosition"]; }
            set { this["TriggerPosition"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("1")]
        public int SpreadValue
        {
            get { return (int)this["SpreadValue"]; }
            set { this["SpreadValue"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("1000")]
        public int TurnControlMaxSpeed
        {
            get { return (int)this["TurnControlMaxSpeed"]; }
            set { this["TurnControlMaxSpeed"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("500")]
        public int TurnControlTurns
        {
            get { return (int)this["TurnControlTurns"]; }
            set { this["TurnControlTurns"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string SequencerFilename
        {
            get { return (string)this["SequencerFilename"]; }
            set { this["SequencerFilename"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string HsDSOFilename
        {
            get { return (string)this["HsDSOFilename"]; }
            set { this["HsDSOFilename"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("en")]
        public string Language
        {
            get { return (string)this["Language"]; }
            set { this["Language"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("1000")]
        public int LinearMotionMaxLinearSpeed
        {
            get { return (int)this["LinearMotionMaxLinearSpeed"]; }
            set { this["LinearMotionMaxLinearSpeed"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("500")]
        public int LinearMotionPulses
        {
            get { return (int)this["LinearMotionPulses"]; }
            set { this["LinearMotionPulses"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("1000")]
        public uint LinearMotionPulsesCnt
        {
            get { return (uint)this["LinearMotionPulsesCnt"]; }
            set { this["LinearMotionPulsesCnt"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("30")]
        public int TurnControlAngle
        {
            get { return (int)this["TurnControlAngle"]; }
            set { this["TurnControlAngle"] = value; }
        }
    }
}
