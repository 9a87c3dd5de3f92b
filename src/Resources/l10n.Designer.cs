namespace MCUMotorStudio.Resources {
    /// <summary>
    ///   強く型付けされたリソース クラスです。リソースの検索などを行います。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class l10n {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal l10n() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MCUMotorStudio.Resources.l10n", typeof(l10n).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての resource lookup に対して、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ab_ttl_title {
            get {
                return ResourceManager.GetString("ab_ttl_title", resourceCulture);
            }
        }
        
        public static string bs_lbl_board_name {
            get {
                return ResourceManager.GetString("bs_lbl_board_name", resourceCulture);
            }
        }
        
        public static string bs_lbl_board_name_pwr0 {
            get {
                return ResourceManager.GetString("bs_lbl_board_name_pwr0", resourceCulture);
            }
        }
        
        public static string bs_lbl_board_name_pwr1 {
            get {
                return ResourceManager.GetString("bs_lbl_board_name_pwr1", resourceCulture);
            }
        }
        
        public static string bs_lbl_board_name_pwr2 {
            get {
                return ResourceManager.GetString("bs_lbl_board_name_pwr2", resourceCulture);
            }
        }
        
        public static string bs_lbl_board_revision {
            get {
                return ResourceManager.GetString("bs_lbl_board_revision", resourceCulture);
            }
        }
        
        public static string bs_lbl_can {
            get {
                return ResourceManager.GetString("bs_lbl_can", resourceCulture);
            }
        }
        
        public static string bs_lbl_demo {
            get {
                return ResourceManager.GetString("bs_lbl_demo", resourceCulture);
            }
        }
        
        public static string bs_lbl_dso {
            get {
                return ResourceManager.GetString("bs_lbl_dso", resourceCulture);
            }
        }
        
        public static string bs_lbl_external_speed_control {
            get {
                return ResourceManager.GetString("bs_lbl_external_speed_control", resourceCulture);
            }
        }
        
        public static string bs_lbl_ftdi_found {
            get {
                return ResourceManager.GetString("bs_lbl_ftdi_found", resourceCulture);
            }
        }
        
        public static string bs_lbl_fw_version {
            get {
                return ResourceManager.GetString("bs_lbl_fw_version", resourceCulture);
            }
        }
        
        public static string bs_lbl_hs_dso {
            get {
                return ResourceManager.GetString("bs_lbl_hs_dso", resourceCulture);
            }
        }
        
        public static string bs_lbl_linear_motion_control {
            get {
                return ResourceManager.GetString("bs_lbl_linear_motion_control", resourceCulture);
            }
        }
        
        public static string bs_lbl_load_statistics {
            get {
                return ResourceManager.GetString("bs_lbl_load_statistics", resourceCulture);
            }
        }
        
        public static string bs_lbl_motor_disconnect_detect {
            get {
                return ResourceManager.GetString("bs_lbl_motor_disconnect_detect", resourceCulture);
            }
        }
        
        public static string bs_lbl_rw_board_settings {
            get {
                return ResourceManager.GetString("bs_lbl_rw_board_settings", resourceCulture);
            }
        }
        
        public static string bs_lbl_speed_reduction {
            get {
                return ResourceManager.GetString("bs_lbl_speed_reduction", resourceCulture);
            }
        }
        
        public static string bs_lbl_stall_detect {
            get {
                return ResourceManager.GetString("bs_lbl_stall_detect", resourceCulture);
            }
        }
        
        public static string bs_lbl_sw_over_current_detect {
            get {
                return ResourceManager.GetString("bs_lbl_sw_over_current_detect", resourceCulture);
            }
        }
        
        public static string bs_lbl_sw_over_undervoltage_detect {
            get {
                return ResourceManager.GetString("bs_lbl_sw_over_undervoltage_detect", resourceCulture);
            }
        }
        
        public static string bs_lbl_temp_control {
            get {
                return ResourceManager.GetString("bs_lbl_temp_control", resourceCulture);
            }
        }
        
        public static string bs_lbl_turn_control {
            get {
                return ResourceManager.GetString("bs_lbl_turn_control", resourceCulture);
            }
        }
        
        public static string bs_ttl_device_informations {
            get {
                return ResourceManager.GetString("bs_ttl_device_informations", resourceCulture);
            }
        }
        
        public static string bs_ttl_firmware_features {
            get {
                return ResourceManager.GetString("bs_ttl_firmware_features", resourceCulture);
            }
        }
        
        public static string bs_ttl_hs_dso {
            get {
                return ResourceManager.GetString("bs_ttl_hs_dso", resourceCulture);
            }
        }
        
        public static string ca_board_settings {
            get {
                return ResourceManager.GetString("ca_board_settings", resourceCulture);
            }
        }
        
        public static string ca_encoder_parameters {
            get {
                return ResourceManager.GetString("ca_encoder_parameters", resourceCulture);
            }
        }
        
        public static string ca_motor_parameters {
            get {
                return ResourceManager.GetString("ca_motor_parameters", resourceCulture);
            }
        }
        
        public static string ca_pi_control {
            get {
                return ResourceManager.GetString("ca_pi_control", resourceCulture);
            }
        }
        
        public static string ca_system_settings {
            get {
                return ResourceManager.GetString("ca_system_settings", resourceCulture);
            }
        }
        
        public static string cl_btn_calculate {
            get {
                return ResourceManager.GetString("cl_btn_calculate", resourceCulture);
            }
        }
        
        public static string cl_lbl_p2p_inductance {
            get {
                return ResourceManager.GetString("cl_lbl_p2p_inductance", resourceCulture);
            }
        }
        
        public static string cl_lbl_p2p_resistance {
            get {
                return ResourceManager.GetString("cl_lbl_p2p_resistance", resourceCulture);
            }
        }
        
        public static string cl_lbl_p2p_winding_type {
            get {
                return ResourceManager.GetString("cl_lbl_p2p_winding_type", resourceCulture);
            }
        }
        
        public static string cl_lbl_pole_pairs_set {
            get {
                return ResourceManager.GetString("cl_lbl_pole_pairs_set", resourceCulture);
            }
        }
        
        public static string cl_lbl_speed_measured {
            get {
                return ResourceManager.GetString("cl_lbl_speed_measured", resourceCulture);
            }
        }
        
        public static string cl_lbl_speed_set {
            get {
                return ResourceManager.GetString("cl_lbl_speed_set", resourceCulture);
            }
        }
        
        public static string cl_str_calculated_pole_pairs {
            get {
                return ResourceManager.GetString("cl_str_calculated_pole_pairs", resourceCulture);
            }
        }
        
        public static string cl_str_calculated_sensitivity {
            get {
                return ResourceManager.GetString("cl_str_calculated_sensitivity", resourceCulture);
            }
        }
        
        public static string cl_str_current_for_reaching {
            get {
                return ResourceManager.GetString("cl_str_current_for_reaching", resourceCulture);
            }
        }
        
        public static string cl_str_inductance_per_phase {
            get {
                return ResourceManager.GetString("cl_str_inductance_per_phase", resourceCulture);
            }
        }
        
        public static string cl_str_invalid {
            get {
                return ResourceManager.GetString("cl_str_invalid", resourceCulture);
            }
        }
        
        public static string cl_str_maximum_measure_value {
            get {
                return ResourceManager.GetString("cl_str_maximum_measure_value", resourceCulture);
            }
        }
        
        public static string cl_str_resistance_per_phase {
            get {
                return ResourceManager.GetString("cl_str_resistance_per_phase", resourceCulture);
            }
        }
        
        public static string cl_str_winding_delta {
            get {
                return ResourceManager.GetString("cl_str_winding_delta", resourceCulture);
            }
        }
        
        public static string cl_str_winding_star {
            get {
                return ResourceManager.GetString("cl_str_winding_star", resourceCulture);
            }
        }
        
        public static string cl_ttl_calculation {
            get {
                return ResourceManager.GetString("cl_ttl_calculation", resourceCulture);
            }
        }
        
        public static string cl_ttl_configuration {
            get {
                return ResourceManager.GetString("cl_ttl_configuration", resourceCulture);
            }
        }
        
        public static string cl_ttl_current_sensitivity {
            get {
                return ResourceManager.GetString("cl_ttl_current_sensitivity", resourceCulture);
            }
        }
        
        public static string cl_ttl_known_values {
            get {
                return ResourceManager.GetString("cl_ttl_known_values", resourceCulture);
            }
        }
        
        public static string cl_ttl_phase2phase_to_phase {
            get {
                return ResourceManager.GetString("cl_ttl_phase2phase_to_phase", resourceCulture);
            }
        }
        
        public static string cl_ttl_pole_pairs {
            get {
                return ResourceManager.GetString("cl_ttl_pole_pairs", resourceCulture);
            }
        }
        
        public static string cl_ttl_voltage_sensitivity {
            get {
                return ResourceManager.GetString("cl_ttl_voltage_sensitivity", resourceCulture);
            }
        }
        
        public static string dc_lbl_demo_state {
            get {
                return ResourceManager.GetString("dc_lbl_demo_state", resourceCulture);
            }
        }
        
        public static string dc_msg_failed {
            get {
                return ResourceManager.GetString("dc_msg_failed", resourceCulture);
            }
        }
        
        public static string dc_msg_initialized {
            get {
                return ResourceManager.GetString("dc_msg_initialized", resourceCulture);
            }
        }
        
        public static string dc_msg_parked {
            get {
                return ResourceManager.GetString("dc_msg_parked", resourceCulture);
            }
        }
        
        public static string dc_msg_running {
            get {
                return ResourceManager.GetString("dc_msg_running", resourceCulture);
            }
        }
        
        public static string dc_msg_stopped {
            get {
                return ResourceManager.GetString("dc_msg_stopped", resourceCulture);
            }
        }
        
        public static string dn_bs_Bootstrapdelay {
            get {
                return ResourceManager.GetString("dn_bs_Bootstrapdelay", resourceCulture);
            }
        }
        
        public static string dn_bs_Bootstrapdelay_tooltip {
            get {
                return ResourceManager.GetString("dn_bs_Bootstrapdelay_tooltip", resourceCulture);
            }
        }
        
        public static string dn_bs_Deadtime {
            get {
                return ResourceManager.GetString("dn_bs_Deadtime", resourceCulture);
            }
        }
        
        public static string dn_bs_Deadtime_tooltip {
            get {
                return ResourceManager.GetString("dn_bs_Deadtime_tooltip", resourceCulture);
            }
        }
        
        public static string dn_bs_GainCurrentMeasure {
            get {
                return ResourceManager.GetString("dn_bs_GainCurrentMeasure", resourceCulture);
            }
        }
        
        public static string dn_bs_GainCurrentMeasure_tooltip {
            get {
                return ResourceManager.GetString("dn_bs_GainCurrentMeasure_tooltip", resourceCulture);
            }
        }
        
        public static string dn_bs_MeasurementType {
            get {
                return ResourceManager.GetString("dn_bs_MeasurementType", resourceCulture);
            }
        }
        
        public static string dn_bs_PolH {
            get {
                return ResourceManager.GetString("dn_bs_PolH", resourceCulture);
            }
        }
        
        public static string dn_bs_PolL {
            get {
                return ResourceManager.GetString("dn_bs_PolL", resourceCulture);
            }
        }
        
        public static string dn_bs_SensitivityCurrentMeasure {
            get {
                return ResourceManager.GetString("dn_bs_SensitivityCurrentMeasure", resourceCulture);
            }
        }
        
        public static string dn_bs_SensitivityVoltageMeasure {
            get {
                return ResourceManager.GetString("dn_bs_SensitivityVoltageMeasure", resourceCulture);
            }
        }
        
        public static string dn_bs_SensorDirection {
            get {
                return ResourceManager.GetString("dn_bs_SensorDirection", resourceCulture);
            }
        }
        
        public static string dn_bs_SensorDirection_tooltip {
            get {
                return ResourceManager.GetString("dn_bs_SensorDirection_tooltip", resourceCulture);
            }
        }
        
        public static string dn_ep_Encoder {
            get {
                return ResourceManager.GetString("dn_ep_Encoder", resourceCulture);
            }
        }
        
        public static string dn_ep_EncoderGearFactor {
            get {
                return ResourceManager.GetString("dn_ep_EncoderGearFactor", resourceCulture);
            }
        }
        
        public static string dn_ep_EncoderLMApproach {
            get {
                return ResourceManager.GetString("dn_ep_EncoderLMApproach", resourceCulture);
            }
        }
        
        public static string dn_ep_EncoderMaxPos {
            get {
                return ResourceManager.GetString("dn_ep_EncoderMaxPos", resourceCulture);
            }
        }
        
        public static string dn_ep_EncoderMinPos {
            get {
                return ResourceManager.GetString("dn_ep_EncoderMinPos", resourceCulture);
            }
        }
        
        public static string dn_ep_EncoderReceiver {
            get {
                return ResourceManager.GetString("dn_ep_EncoderReceiver", resourceCulture);
            }
        }
        
        public static string dn_ep_EncoderReceiverMode {
            get {
                return ResourceManager.GetString("dn_ep_EncoderReceiverMode", resourceCulture);
            }
        }
        
        public static string dn_ep_EncoderResolution {
            get {
                return ResourceManager.GetString("dn_ep_EncoderResolution", resourceCulture);
            }
        }
        
        public static string dn_ep_EncoderResolution_tooltip {
            get {
                return ResourceManager.GetString("dn_ep_EncoderResolution_tooltip", resourceCulture);
            }
        }
        
        public static string dn_ep_EncoderStartPos {
            get {
                return ResourceManager.GetString("dn_ep_EncoderStartPos", resourceCulture);
            }
        }
        
        public static string dn_ep_EncoderUsage {
            get {
                return ResourceManager.GetString("dn_ep_EncoderUsage", resourceCulture);
            }
        }
        
        public static string dn_mp_Direction {
            get {
                return ResourceManager.GetString("dn_mp_Direction", resourceCulture);
            }
        }
        
        public static string dn_mp_IdLimit {
            get {
                return ResourceManager.GetString("dn_mp_IdLimit", resourceCulture);
            }
        }
        
        public static string dn_mp_IdLimit_tooltip {
            get {
                return ResourceManager.GetString("dn_mp_IdLimit_tooltip", resourceCulture);
            }
        }
        
        public static string dn_mp_IdStart {
            get {
                return ResourceManager.GetString("dn_mp_IdStart", resourceCulture);
            }
        }
        
        public static string dn_mp_IdStart_tooltip {
            get {
                return ResourceManager.GetString("dn_mp_IdStart_tooltip", resourceCulture);
            }
        }
        
        public static string dn_mp_Inductance {
            get {
                return ResourceManager.GetString("dn_mp_Inductance", resourceCulture);
            }
        }
        
        public static string dn_mp_Inductance_tooltip {
            get {
                return ResourceManager.GetString("dn_mp_Inductance_tooltip", resourceCulture);
            }
        }
        
        public static string dn_mp_IqLimit {
            get {
                return ResourceManager.GetString("dn_mp_IqLimit", resourceCulture);
            }
        }
        
        public static string dn_mp_IqLimit_tooltip {
            get {
                return ResourceManager.GetString("dn_mp_IqLimit_tooltip", resourceCulture);
            }
        }
        
        public static string dn_mp_IqStart {
            get {
                return ResourceManager.GetString("dn_mp_IqStart", resourceCulture);
            }
        }
        
        public static string dn_mp_IqStart_tooltip {
            get {
                return ResourceManager.GetString("dn_mp_IqStart_tooltip", resourceCulture);
            }
        }
        
        public static string dn_mp_MaxAngAcc {
            get {
                return ResourceManager.GetString("dn_mp_MaxAngAcc", resourceCulture);
            }
        }
        
        public static string dn_mp_MaxAngAcc_tooltip {
            get {
                return ResourceManager.GetString("dn_mp_MaxAngAcc_tooltip", resourceCulture);
            }
        }
        
        public static string dn_mp_MotorId {
            get {
                return ResourceManager.GetString("dn_mp_MotorId", resourceCulture);
            }
        }
        
        public static string dn_mp_MotorId_tooltip {
            get {
                return ResourceManager.GetString("dn_mp_MotorId_tooltip", resourceCulture);
            }
        }
        
        public static string dn_mp_Polepairs {
            get {
                return ResourceManager.GetString("dn_mp_Polepairs", resourceCulture);
            }
        }
        
        public static string dn_mp_PositionDelay {
            get {
                return ResourceManager.GetString("dn_mp_PositionDelay", resourceCulture);
            }
        }
        
        public static string dn_mp_PositionDelay_tooltip {
            get {
                return ResourceManager.GetString("dn_mp_PositionDelay_tooltip", resourceCulture);
            }
        }
        
        public static string dn_mp_Resistance {
            get {
                return ResourceManager.GetString("dn_mp_Resistance", resourceCulture);
            }
        }
        
        public static string dn_mp_Resistance_tooltip {
            get {
                return ResourceManager.GetString("dn_mp_Resistance_tooltip", resourceCulture);
            }
        }
        
        public static string dn_mp_SpeedChange {
            get {
                return ResourceManager.GetString("dn_mp_SpeedChange", resourceCulture);
            }
        }
        
        public static string dn_mp_SpeedLimit {
            get {
                return ResourceManager.GetString("dn_mp_SpeedLimit", resourceCulture);
            }
        }
        
        public static string dn_mp_TorqueFactor {
            get {
                return ResourceManager.GetString("dn_mp_TorqueFactor", resourceCulture);
            }
        }
        
        public static string dn_mp_TorqueFactor_tooltip {
            get {
                return ResourceManager.GetString("dn_mp_TorqueFactor_tooltip", resourceCulture);
            }
        }
        
        public static string dn_pc_id_ki {
            get {
                return ResourceManager.GetString("dn_pc_id_ki", resourceCulture);
            }
        }
        
        public static string dn_pc_id_ki_tooltip {
            get {
                return ResourceManager.GetString("dn_pc_id_ki_tooltip", resourceCulture);
            }
        }
        
        public static string dn_pc_id_kp {
            get {
                return ResourceManager.GetString("dn_pc_id_kp", resourceCulture);
            }
        }
        
        public static string dn_pc_id_kp_tooltip {
            get {
                return ResourceManager.GetString("dn_pc_id_kp_tooltip", resourceCulture);
            }
        }
        
        public static string dn_pc_iq_ki {
            get {
                return ResourceManager.GetString("dn_pc_iq_ki", resourceCulture);
            }
        }
        
        public static string dn_pc_iq_ki_tooltip {
            get {
                return ResourceManager.GetString("dn_pc_iq_ki_tooltip", resourceCulture);
            }
        }
        
        public static string dn_pc_iq_kp {
            get {
                return ResourceManager.GetString("dn_pc_iq_kp", resourceCulture);
            }
        }
        
        public static string dn_pc_iq_kp_tooltip {
            get {
                return ResourceManager.GetString("dn_pc_iq_kp_tooltip", resourceCulture);
            }
        }
        
        public static string dn_pc_position_ki {
            get {
                return ResourceManager.GetString("dn_pc_position_ki", resourceCulture);
            }
        }
        
        public static string dn_pc_position_ki_tooltip {
            get {
                return ResourceManager.GetString("dn_pc_position_ki_tooltip", resourceCulture);
            }
        }
        
        public static string dn_pc_position_kp {
            get {
                return ResourceManager.GetString("dn_pc_position_kp", resourceCulture);
            }
        }
        
        public static string dn_pc_position_kp_tooltip {
            get {
                return ResourceManager.GetString("dn_pc_position_kp_tooltip", resourceCulture);
            }
        }
        
        public static string dn_pc_speed_ki {
            get {
                return ResourceManager.GetString("dn_pc_speed_ki", resourceCulture);
            }
        }
        
        public static string dn_pc_speed_ki_tooltip {
            get {
                return ResourceManager.GetString("dn_pc_speed_ki_tooltip", resourceCulture);
            }
        }
        
        public static string dn_pc_speed_kp {
            get {
                return ResourceManager.GetString("dn_pc_speed_kp", resourceCulture);
            }
        }
        
        public static string dn_pc_speed_kp_tooltip {
            get {
                return ResourceManager.GetString("dn_pc_speed_kp_tooltip", resourceCulture);
            }
        }
        
        public static string dn_ss_Brakepercentage {
            get {
                return ResourceManager.GetString("dn_ss_Brakepercentage", resourceCulture);
            }
        }
        
        public static string dn_ss_Braketime {
            get {
                return ResourceManager.GetString("dn_ss_Braketime", resourceCulture);
            }
        }
        
        public static string dn_ss_CanId {
            get {
                return ResourceManager.GetString("dn_ss_CanId", resourceCulture);
            }
        }
        
        public static string dn_ss_CanId_tooltip {
            get {
                return ResourceManager.GetString("dn_ss_CanId_tooltip", resourceCulture);
            }
        }
        
        public static string dn_ss_ExternalSpeedControl {
            get {
                return ResourceManager.GetString("dn_ss_ExternalSpeedControl", resourceCulture);
            }
        }
        
        public static string dn_ss_Overtemperature {
            get {
                return ResourceManager.GetString("dn_ss_Overtemperature", resourceCulture);
            }
        }
        
        public static string dn_ss_Overtemperature_tooltip {
            get {
                return ResourceManager.GetString("dn_ss_Overtemperature_tooltip", resourceCulture);
            }
        }
        
        public static string dn_ss_PwmFrequency {
            get {
                return ResourceManager.GetString("dn_ss_PwmFrequency", resourceCulture);
            }
        }
        
        public static string dn_ss_RestartMode {
            get {
                return ResourceManager.GetString("dn_ss_RestartMode", resourceCulture);
            }
        }
        
        public static string dn_ss_RestartMode_tooltip {
            get {
                return ResourceManager.GetString("dn_ss_RestartMode_tooltip", resourceCulture);
            }
        }
        
        public static string dn_ss_ShutdownMode {
            get {
                return ResourceManager.GetString("dn_ss_ShutdownMode", resourceCulture);
            }
        }
        
        public static string dn_ss_SpeedReduction {
            get {
                return ResourceManager.GetString("dn_ss_SpeedReduction", resourceCulture);
            }
        }
        
        public static string dn_ss_SpeedReduction_tooltip {
            get {
                return ResourceManager.GetString("dn_ss_SpeedReduction_tooltip", resourceCulture);
            }
        }
        
        public static string dn_ss_StalldetectValue {
            get {
                return ResourceManager.GetString("dn_ss_StalldetectValue", resourceCulture);
            }
        }
        
        public static string dn_ss_StalldetectValue_tooltip {
            get {
                return ResourceManager.GetString("dn_ss_StalldetectValue_tooltip", resourceCulture);
            }
        }
        
        public static string dn_ss_SwOvercurrent {
            get {
                return ResourceManager.GetString("dn_ss_SwOvercurrent", resourceCulture);
            }
        }
        
        public static string dn_ss_SwOvercurrent_tooltip {
            get {
                return ResourceManager.GetString("dn_ss_SwOvercurrent_tooltip", resourceCulture);
            }
        }
        
        public static string dn_ss_SwOvervoltage {
            get {
                return ResourceManager.GetString("dn_ss_SwOvervoltage", resourceCulture);
            }
        }
        
        public static string dn_ss_SwOvervoltage_tooltip {
            get {
                return ResourceManager.GetString("dn_ss_SwOvervoltage_tooltip", resourceCulture);
            }
        }
        
        public static string dn_ss_SwUndervoltage {
            get {
                return ResourceManager.GetString("dn_ss_SwUndervoltage", resourceCulture);
            }
        }
        
        public static string dn_ss_SwUndervoltage_tooltip {
            get {
                return ResourceManager.GetString("dn_ss_SwUndervoltage_tooltip", resourceCulture);
            }
        }
        
        public static string ds_a_phase_current {
            get {
                return ResourceManager.GetString("ds_a_phase_current", resourceCulture);
            }
        }
        
        public static string ds_a_phase_voltage {
            get {
                return ResourceManager.GetString("ds_a_phase_voltage", resourceCulture);
            }
        }
        
        public static string ds_alpha_axis_current {
            get {
                return ResourceManager.GetString("ds_alpha_axis_current", resourceCulture);
            }
        }
        
        public static string ds_alpha_axis_voltage {
            get {
                return ResourceManager.GetString("ds_alpha_axis_voltage", resourceCulture);
            }
        }
        
        public static string ds_b_phase_current {
            get {
                return ResourceManager.GetString("ds_b_phase_current", resourceCulture);
            }
        }
        
        public static string ds_b_phase_voltage {
            get {
                return ResourceManager.GetString("ds_b_phase_voltage", resourceCulture);
            }
        }
        
        public static string ds_beta_axis_current {
            get {
                return ResourceManager.GetString("ds_beta_axis_current", resourceCulture);
            }
        }
        
        public static string ds_beta_axis_voltage {
            get {
                return ResourceManager.GetString("ds_beta_axis_voltage", resourceCulture);
            }
        }
        
        public static string ds_btn_dso {
            get {
                return ResourceManager.GetString("ds_btn_dso", resourceCulture);
            }
        }
        
        public static string ds_btn_update {
            get {
                return ResourceManager.GetString("ds_btn_update", resourceCulture);
            }
        }
        
        public static string ds_c_phase_current {
            get {
                return ResourceManager.GetString("ds_c_phase_current", resourceCulture);
            }
        }
        
        public static string ds_c_phase_voltage {
            get {
                return ResourceManager.GetString("ds_c_phase_voltage", resourceCulture);
            }
        }
        
        public static string ds_cosine_theta {
            get {
                return ResourceManager.GetString("ds_cosine_theta", resourceCulture);
            }
        }
        
        public static string ds_d_axis_current {
            get {
                return ResourceManager.GetString("ds_d_axis_current", resourceCulture);
            }
        }
        
        public static string ds_d_axis_current_sw {
            get {
                return ResourceManager.GetString("ds_d_axis_current_sw", resourceCulture);
            }
        }
        
        public static string ds_d_axis_ref_current {
            get {
                return ResourceManager.GetString("ds_d_axis_ref_current", resourceCulture);
            }
        }
        
        public static string ds_d_axis_ref_current_sw {
            get {
                return ResourceManager.GetString("ds_d_axis_ref_current_sw", resourceCulture);
            }
        }
        
        public static string ds_d_axis_voltage {
            get {
                return ResourceManager.GetString("ds_d_axis_voltage", resourceCulture);
            }
        }
        
        public static string ds_d_axis_voltage_integral {
            get {
                return ResourceManager.GetString("ds_d_axis_voltage_integral", resourceCulture);
            }
        }
        
        public static string ds_dc_link {
            get {
                return ResourceManager.GetString("ds_dc_link", resourceCulture);
            }
        }
        
        public static string ds_electrical_angle {
            get {
                return ResourceManager.GetString("ds_electrical_angle", resourceCulture);
            }
        }
        
        public static string ds_flux_pi_integral_coefficient {
            get {
                return ResourceManager.GetString("ds_flux_pi_integral_coefficient", resourceCulture);
            }
        }
        
        public static string ds_flux_pi_propotional_coefficient {
            get {
                return ResourceManager.GetString("ds_flux_pi_propotional_coefficient", resourceCulture);
            }
        }
        
        public static string ds_lbl_signals {
            get {
                return ResourceManager.GetString("ds_lbl_signals", resourceCulture);
            }
        }
        
        public static string ds_lbl_spread {
            get {
                return ResourceManager.GetString("ds_lbl_spread", resourceCulture);
            }
        }
        
        public static string ds_lbl_threshold {
            get {
                return ResourceManager.GetString("ds_lbl_threshold", resourceCulture);
            }
        }
        
        public static string ds_lbl_trigger {
            get {
                return ResourceManager.GetString("ds_lbl_trigger", resourceCulture);
            }
        }
        
        public static string ds_msg_configure_dso_failed {
            get {
                return ResourceManager.GetString("ds_msg_configure_dso_failed", resourceCulture);
            }
        }
        
        public static string ds_msg_log_cancel {
            get {
                return ResourceManager.GetString("ds_msg_log_cancel", resourceCulture);
            }
        }
        
        public static string ds_msg_log_communication_error {
            get {
                return ResourceManager.GetString("ds_msg_log_communication_error", resourceCulture);
            }
        }
        
        public static string ds_msg_log_not_ready {
            get {
                return ResourceManager.GetString("ds_msg_log_not_ready", resourceCulture);
            }
        }
        
        public static string ds_msg_log_success {
            get {
                return ResourceManager.GetString("ds_msg_log_success", resourceCulture);
            }
        }
        
        public static string ds_q_axis_current {
            get {
                return ResourceManager.GetString("ds_q_axis_current", resourceCulture);
            }
        }
        
        public static string ds_q_axis_current_sw {
            get {
                return ResourceManager.GetString("ds_q_axis_current_sw", resourceCulture);
            }
        }
        
        public static string ds_q_axis_ref_current {
            get {
                return ResourceManager.GetString("ds_q_axis_ref_current", resourceCulture);
            }
        }
        
        public static string ds_q_axis_ref_current_sw {
            get {
                return ResourceManager.GetString("ds_q_axis_ref_current_sw", resourceCulture);
            }
        }
        
        public static string ds_q_axis_voltage {
            get {
                return ResourceManager.GetString("ds_q_axis_voltage", resourceCulture);
            }
        }
        
        public static string ds_q_axis_voltage_integral {
            get {
                return ResourceManager.GetString("ds_q_axis_voltage_integral", resourceCulture);
            }
        }
        
        public static string ds_rotational_speed {
            get {
                return ResourceManager.GetString("ds_rotational_speed", resourceCulture);
            }
        }
        
        public static string ds_rotational_speed_calculated {
            get {
                return ResourceManager.GetString("ds_rotational_speed_calculated", resourceCulture);
            }
        }
        
        public static string ds_sector {
            get {
                return ResourceManager.GetString("ds_sector", resourceCulture);
            }
        }
        
        public static string ds_sine_theta {
            get {
                return ResourceManager.GetString("ds_sine_theta", resourceCulture);
            }
        }
        
        public static string ds_str_duration {
            get {
                return ResourceManager.GetString("ds_str_duration", resourceCulture);
            }
        }
        
        public static string ds_str_tick_duration {
            get {
                return ResourceManager.GetString("ds_str_tick_duration", resourceCulture);
            }
        }
        
        public static string ds_str_trigger_center {
            get {
                return ResourceManager.GetString("ds_str_trigger_center", resourceCulture);
            }
        }
        
        public static string ds_str_trigger_falling {
            get {
                return ResourceManager.GetString("ds_str_trigger_falling", resourceCulture);
            }
        }
        
        public static string ds_str_trigger_left {
            get {
                return ResourceManager.GetString("ds_str_trigger_left", resourceCulture);
            }
        }
        
        public static string ds_str_trigger_rising {
            get {
                return ResourceManager.GetString("ds_str_trigger_rising", resourceCulture);
            }
        }
        
        public static string ds_torque_pi_integral_coefficient {
            get {
                return ResourceManager.GetString("ds_torque_pi_integral_coefficient", resourceCulture);
            }
        }
        
        public static string ds_torque_pi_propotional_coefficient {
            get {
                return ResourceManager.GetString("ds_torque_pi_propotional_coefficient", resourceCulture);
            }
        }
        
        public static string ds_ttl_trigger_configuration {
            get {
                return ResourceManager.GetString("ds_ttl_trigger_configuration", resourceCulture);
            }
        }
        
        public static string ds_user {
            get {
                return ResourceManager.GetString("ds_user", resourceCulture);
            }
        }
        
        public static string ds_ve_stage {
            get {
                return ResourceManager.GetString("ds_ve_stage", resourceCulture);
            }
        }
        
        public static string hs_btn_select_file {
            get {
                return ResourceManager.GetString("hs_btn_select_file", resourceCulture);
            }
        }
        
        public static string hs_cbx_sync_to_theta {
            get {
                return ResourceManager.GetString("hs_cbx_sync_to_theta", resourceCulture);
            }
        }
        
        public static string hs_lbl_vertical_scale {
            get {
                return ResourceManager.GetString("hs_lbl_vertical_scale", resourceCulture);
            }
        }
        
        public static string hs_msg_adapter_access_failed {
            get {
                return ResourceManager.GetString("hs_msg_adapter_access_failed", resourceCulture);
            }
        }
        
        public static string hs_msg_adapter_overrun {
            get {
                return ResourceManager.GetString("hs_msg_adapter_overrun", resourceCulture);
            }
        }
        
        public static string hs_msg_chunk_size {
            get {
                return ResourceManager.GetString("hs_msg_chunk_size", resourceCulture);
            }
        }
        
        public static string hs_msg_count {
            get {
                return ResourceManager.GetString("hs_msg_count", resourceCulture);
            }
        }
        
        public static string hs_msg_crc_failed {
            get {
                return ResourceManager.GetString("hs_msg_crc_failed", resourceCulture);
            }
        }
        
        public static string hs_msg_ftdi_access_failed {
            get {
                return ResourceManager.GetString("hs_msg_ftdi_access_failed", resourceCulture);
            }
        }
        
        public static string hs_msg_items {
            get {
                return ResourceManager.GetString("hs_msg_items", resourceCulture);
            }
        }
        
        public static string hs_msg_log_file_open_failed {
            get {
                return ResourceManager.GetString("hs_msg_log_file_open_failed", resourceCulture);
            }
        }
        
        public static string hs_msg_log_file_write_failed {
            get {
                return ResourceManager.GetString("hs_msg_log_file_write_failed", resourceCulture);
            }
        }
        
        public static string hs_msg_log_start {
            get {
                return ResourceManager.GetString("hs_msg_log_start", resourceCulture);
            }
        }
        
        public static string hs_msg_log_stop {
            get {
                return ResourceManager.GetString("hs_msg_log_stop", resourceCulture);
            }
        }
        
        public static string hs_msg_log_stopped {
            get {
                return ResourceManager.GetString("hs_msg_log_stopped", resourceCulture);
            }
        }
        
        public static string hs_msg_missed {
            get {
                return ResourceManager.GetString("hs_msg_missed", resourceCulture);
            }
        }
        
        public static string hs_msg_rx_queue {
            get {
                return ResourceManager.GetString("hs_msg_rx_queue", resourceCulture);
            }
        }
        
        public static string hs_msg_sync_lost {
            get {
                return ResourceManager.GetString("hs_msg_sync_lost", resourceCulture);
            }
        }
        
        public static string hs_msg_too_many_ftdi {
            get {
                return ResourceManager.GetString("hs_msg_too_many_ftdi", resourceCulture);
            }
        }
        
        public static string hs_msg_updates_failed {
            get {
                return ResourceManager.GetString("hs_msg_updates_failed", resourceCulture);
            }
        }
        
        public static string hs_str_max_signals {
            get {
                return ResourceManager.GetString("hs_str_max_signals", resourceCulture);
            }
        }
        
        public static string hs_str_no_signals {
            get {
                return ResourceManager.GetString("hs_str_no_signals", resourceCulture);
            }
        }
        
        public static string it_direction_both {
            get {
                return ResourceManager.GetString("it_direction_both", resourceCulture);
            }
        }
        
        public static string it_direction_clockwise {
            get {
                return ResourceManager.GetString("it_direction_clockwise", resourceCulture);
            }
        }
        
        public static string it_direction_counter_clockwise {
            get {
                return ResourceManager.GetString("it_direction_counter_clockwise", resourceCulture);
            }
        }
        
        public static string it_encoder_ams_as5145a {
            get {
                return ResourceManager.GetString("it_encoder_ams_as5145a", resourceCulture);
            }
        }
        
        public static string it_encoder_diff_d_htl {
            get {
                return ResourceManager.GetString("it_encoder_diff_d_htl", resourceCulture);
            }
        }
        
        public static string it_encoder_diff_rs_422 {
            get {
                return ResourceManager.GetString("it_encoder_diff_rs_422", resourceCulture);
            }
        }
        
        public static string it_encoder_diff_se_htl {
            get {
                return ResourceManager.GetString("it_encoder_diff_se_htl", resourceCulture);
            }
        }
        
        public static string it_encoder_diff_ttl {
            get {
                return ResourceManager.GetString("it_encoder_diff_ttl", resourceCulture);
            }
        }
        
        public static string it_encoder_differential_receiver {
            get {
                return ResourceManager.GetString("it_encoder_differential_receiver", resourceCulture);
            }
        }
        
        public static string it_encoder_hall_uv {
            get {
                return ResourceManager.GetString("it_encoder_hall_uv", resourceCulture);
            }
        }
        
        public static string it_encoder_hall_uvw {
            get {
                return ResourceManager.GetString("it_encoder_hall_uvw", resourceCulture);
            }
        }
        
        public static string it_encoder_incremental_ab {
            get {
                return ResourceManager.GetString("it_encoder_incremental_ab", resourceCulture);
            }
        }
        
        public static string it_encoder_incremental_abz {
            get {
                return ResourceManager.GetString("it_encoder_incremental_abz", resourceCulture);
            }
        }
        
        public static string it_encoder_no_receiver {
            get {
                return ResourceManager.GetString("it_encoder_no_receiver", resourceCulture);
            }
        }
        
        public static string it_encoder_none {
            get {
                return ResourceManager.GetString("it_encoder_none", resourceCulture);
            }
        }
        
        public static string it_encoder_resolver_receiver {
            get {
                return ResourceManager.GetString("it_encoder_resolver_receiver", resourceCulture);
            }
        }
        
        public static string it_encoder_single_ended_receiver {
            get {
                return ResourceManager.GetString("it_encoder_single_ended_receiver", resourceCulture);
            }
        }
        
        public static string it_encoder_single_pulse {
            get {
                return ResourceManager.GetString("it_encoder_single_pulse", resourceCulture);
            }
        }
        
        public static string it_encoder_usage_event {
            get {
                return ResourceManager.GetString("it_encoder_usage_event", resourceCulture);
            }
        }
        
        public static string it_encoder_usage_event_irq {
            get {
                return ResourceManager.GetString("it_encoder_usage_event_irq", resourceCulture);
            }
        }
        
        public static string it_encoder_usage_none {
            get {
                return ResourceManager.GetString("it_encoder_usage_none", resourceCulture);
            }
        }
        
        public static string it_encoder_usage_speed {
            get {
                return ResourceManager.GetString("it_encoder_usage_speed", resourceCulture);
            }
        }
        
        public static string it_external_speed_control_none {
            get {
                return ResourceManager.GetString("it_external_speed_control_none", resourceCulture);
            }
        }
        
        public static string it_external_speed_control_pwm_duty {
            get {
                return ResourceManager.GetString("it_external_speed_control_pwm_duty", resourceCulture);
            }
        }
        
        public static string it_external_speed_control_servo_pulse_0_to_MAX {
            get {
                return ResourceManager.GetString("it_external_speed_control_servo_pulse_0_to_MAX", resourceCulture);
            }
        }
        
        public static string it_external_speed_control_servo_pulse_NEGMAX_to_MAX {
            get {
                return ResourceManager.GetString("it_external_speed_control_servo_pulse_NEGMAX_to_MAX", resourceCulture);
            }
        }
        
        public static string it_external_speed_control_voltage {
            get {
                return ResourceManager.GetString("it_external_speed_control_voltage", resourceCulture);
            }
        }
        
        public static string it_measurement_type_2_sensor {
            get {
                return ResourceManager.GetString("it_measurement_type_2_sensor", resourceCulture);
            }
        }
        
        public static string it_measurement_type_3_shunt {
            get {
                return ResourceManager.GetString("it_measurement_type_3_shunt", resourceCulture);
            }
        }
        
        public static string it_measurement_type_single_shunt {
            get {
                return ResourceManager.GetString("it_measurement_type_single_shunt", resourceCulture);
            }
        }
        
        public static string it_polarity_active_high {
            get {
                return ResourceManager.GetString("it_polarity_active_high", resourceCulture);
            }
        }
        
        public static string it_polarity_active_low {
            get {
                return ResourceManager.GetString("it_polarity_active_low", resourceCulture);
            }
        }
        
        public static string it_restart_mode_stall {
            get {
                return ResourceManager.GetString("it_restart_mode_stall", resourceCulture);
            }
        }
        
        public static string it_restart_mode_switch_off_stall {
            get {
                return ResourceManager.GetString("it_restart_mode_switch_off_stall", resourceCulture);
            }
        }
        
        public static string it_sensor_direction_inverted {
            get {
                return ResourceManager.GetString("it_sensor_direction_inverted", resourceCulture);
            }
        }
        
        public static string it_sensor_direction_normal {
            get {
                return ResourceManager.GetString("it_sensor_direction_normal", resourceCulture);
            }
        }
        
        public static string it_shutdown_mode_gentle {
            get {
                return ResourceManager.GetString("it_shutdown_mode_gentle", resourceCulture);
            }
        }
        
        public static string it_shutdown_mode_gentle_tooltip {
            get {
                return ResourceManager.GetString("it_shutdown_mode_gentle_tooltip", resourceCulture);
            }
        }
        
        public static string it_shutdown_mode_no_signals {
            get {
                return ResourceManager.GetString("it_shutdown_mode_no_signals", resourceCulture);
            }
        }
        
        public static string it_shutdown_mode_short_brake {
            get {
                return ResourceManager.GetString("it_shutdown_mode_short_brake", resourceCulture);
            }
        }
        
        public static string lm_lbl_max_linear_speed {
            get {
                return ResourceManager.GetString("lm_lbl_max_linear_speed", resourceCulture);
            }
        }
        
        public static string lm_lbl_number_pulses {
            get {
                return ResourceManager.GetString("lm_lbl_number_pulses", resourceCulture);
            }
        }
        
        public static string lm_lbl_pulses {
            get {
                return ResourceManager.GetString("lm_lbl_pulses", resourceCulture);
            }
        }
        
        public static string lm_msg_failed {
            get {
                return ResourceManager.GetString("lm_msg_failed", resourceCulture);
            }
        }
        
        public static string lm_msg_motor_running {
            get {
                return ResourceManager.GetString("lm_msg_motor_running", resourceCulture);
            }
        }
        
        public static string lm_msg_started {
            get {
                return ResourceManager.GetString("lm_msg_started", resourceCulture);
            }
        }
        
        public static string lm_msg_stopped {
            get {
                return ResourceManager.GetString("lm_msg_stopped", resourceCulture);
            }
        }
        
        public static string mc_lbl_controlmethod {
            get {
                return ResourceManager.GetString("mc_lbl_controlmethod", resourceCulture);
            }
        }
        
        public static string mc_lbl_maxspeed {
            get {
                return ResourceManager.GetString("mc_lbl_maxspeed", resourceCulture);
            }
        }
        
        public static string mc_lbl_motorid_suffix {
            get {
                return ResourceManager.GetString("mc_lbl_motorid_suffix", resourceCulture);
            }
        }
        
        public static string mc_lbl_rotation_speed {
            get {
                return ResourceManager.GetString("mc_lbl_rotation_speed", resourceCulture);
            }
        }
        
        public static string mc_lbl_speed {
            get {
                return ResourceManager.GetString("mc_lbl_speed", resourceCulture);
            }
        }
        
        public static string mc_lbl_torque {
            get {
                return ResourceManager.GetString("mc_lbl_torque", resourceCulture);
            }
        }
        
        public static string mc_msg_emerg_connection_lost {
            get {
                return ResourceManager.GetString("mc_msg_emerg_connection_lost", resourceCulture);
            }
        }
        
        public static string mc_msg_emerg_emergency_signal {
            get {
                return ResourceManager.GetString("mc_msg_emerg_emergency_signal", resourceCulture);
            }
        }
        
        public static string mc_msg_emerg_msg {
            get {
                return ResourceManager.GetString("mc_msg_emerg_msg", resourceCulture);
            }
        }
        
        public static string mc_msg_emerg_overtemperature {
            get {
                return ResourceManager.GetString("mc_msg_emerg_overtemperature", resourceCulture);
            }
        }
        
        public static string mc_msg_emerg_overvoltage_signal {
            get {
                return ResourceManager.GetString("mc_msg_emerg_overvoltage_signal", resourceCulture);
            }
        }
        
        public static string mc_msg_emerg_sw_overcurrent {
            get {
                return ResourceManager.GetString("mc_msg_emerg_sw_overcurrent", resourceCulture);
            }
        }
        
        public static string mc_msg_emerg_sw_overvoltage {
            get {
                return ResourceManager.GetString("mc_msg_emerg_sw_overvoltage", resourceCulture);
            }
        }
        
        public static string mc_msg_emerg_sw_undervoltage {
            get {
                return ResourceManager.GetString("mc_msg_emerg_sw_undervoltage", resourceCulture);
            }
        }
        
        public static string mc_msg_emerg_title {
            get {
                return ResourceManager.GetString("mc_msg_emerg_title", resourceCulture);
            }
        }
        
        public static string mc_msg_emerg_wrongdirection {
            get {
                return ResourceManager.GetString("mc_msg_emerg_wrongdirection", resourceCulture);
            }
        }
        
        public static string mc_msg_motor_start_failed {
            get {
                return ResourceManager.GetString("mc_msg_motor_start_failed", resourceCulture);
            }
        }
        
        public static string mc_msg_motor_start_ok {
            get {
                return ResourceManager.GetString("mc_msg_motor_start_ok", resourceCulture);
            }
        }
        
        public static string mc_msg_motor_stop_failed {
            get {
                return ResourceManager.GetString("mc_msg_motor_stop_failed", resourceCulture);
            }
        }
        
        public static string mc_msg_motor_stop_ok {
            get {
                return ResourceManager.GetString("mc_msg_motor_stop_ok", resourceCulture);
            }
        }
        
        public static string mc_msg_notification_msg_speed {
            get {
                return ResourceManager.GetString("mc_msg_notification_msg_speed", resourceCulture);
            }
        }
        
        public static string mc_msg_notification_msg_stall {
            get {
                return ResourceManager.GetString("mc_msg_notification_msg_stall", resourceCulture);
            }
        }
        
        public static string mc_msg_notification_title {
            get {
                return ResourceManager.GetString("mc_msg_notification_title", resourceCulture);
            }
        }
        
        public static string mp_btn_ok {
            get {
                return ResourceManager.GetString("mp_btn_ok", resourceCulture);
            }
        }
        
        public static string mp_no_id_selected {
            get {
                return ResourceManager.GetString("mp_no_id_selected", resourceCulture);
            }
        }
        
        public static string mp_ttl_choose_motor_id {
            get {
                return ResourceManager.GetString("mp_ttl_choose_motor_id", resourceCulture);
            }
        }
        
        public static string mp_ttl_title {
            get {
                return ResourceManager.GetString("mp_ttl_title", resourceCulture);
            }
        }
        
        public static string mpc_msg_error_downloading {
            get {
                return ResourceManager.GetString("mpc_msg_error_downloading", resourceCulture);
            }
        }
        
        public static string mpc_msg_error_reading_config_file {
            get {
                return ResourceManager.GetString("mpc_msg_error_reading_config_file", resourceCulture);
            }
        }
        
        public static string mpc_msg_error_uploadiing {
            get {
                return ResourceManager.GetString("mpc_msg_error_uploadiing", resourceCulture);
            }
        }
        
        public static string mpc_msg_major_unsupported {
            get {
                return ResourceManager.GetString("mpc_msg_major_unsupported", resourceCulture);
            }
        }
        
        public static string mpc_msg_not_found_in_file {
            get {
                return ResourceManager.GetString("mpc_msg_not_found_in_file", resourceCulture);
            }
        }
        
        public static string mpc_msg_not_found_in_motor {
            get {
                return ResourceManager.GetString("mpc_msg_not_found_in_motor", resourceCulture);
            }
        }
        
        public static string mw_mnu_about_MCUMotorStudio {
            get {
                return ResourceManager.GetString("mw_mnu_about_MCUMotorStudio", resourceCulture);
            }
        }
        
        public static string mw_mnu_calculators {
            get {
                return ResourceManager.GetString("mw_mnu_calculators", resourceCulture);
            }
        }
        
        public static string mw_mnu_clear {
            get {
                return ResourceManager.GetString("mw_mnu_clear", resourceCulture);
            }
        }
        
        public static string mw_mnu_current_sensitivity {
            get {
                return ResourceManager.GetString("mw_mnu_current_sensitivity", resourceCulture);
            }
        }
        
        public static string mw_mnu_eeprom_store {
            get {
                return ResourceManager.GetString("mw_mnu_eeprom_store", resourceCulture);
            }
        }
        
        public static string mw_mnu_exit {
            get {
                return ResourceManager.GetString("mw_mnu_exit", resourceCulture);
            }
        }
        
        public static string mw_mnu_export {
            get {
                return ResourceManager.GetString("mw_mnu_export", resourceCulture);
            }
        }
        
        public static string mw_mnu_file {
            get {
                return ResourceManager.GetString("mw_mnu_file", resourceCulture);
            }
        }
        
        public static string mw_mnu_help {
            get {
                return ResourceManager.GetString("mw_mnu_help", resourceCulture);
            }
        }
        
        public static string mw_mnu_language {
            get {
                return ResourceManager.GetString("mw_mnu_language", resourceCulture);
            }
        }
        
        public static string mw_mnu_language_auto {
            get {
                return ResourceManager.GetString("mw_mnu_language_auto", resourceCulture);
            }
        }
        
        public static string mw_mnu_language_english {
            get {
                return ResourceManager.GetString("mw_mnu_language_english", resourceCulture);
            }
        }
        
        public static string mw_mnu_language_germen {
            get {
                return ResourceManager.GetString("mw_mnu_language_germen", resourceCulture);
            }
        }
        
        public static string mw_mnu_language_japanese {
            get {
                return ResourceManager.GetString("mw_mnu_language_japanese", resourceCulture);
            }
        }
        
        public static string mw_mnu_layout {
            get {
                return ResourceManager.GetString("mw_mnu_layout", resourceCulture);
            }
        }
        
        public static string mw_mnu_load {
            get {
                return ResourceManager.GetString("mw_mnu_load", resourceCulture);
            }
        }
        
        public static string mw_mnu_motor_id {
            get {
                return ResourceManager.GetString("mw_mnu_motor_id", resourceCulture);
            }
        }
        
        public static string mw_mnu_parameter {
            get {
                return ResourceManager.GetString("mw_mnu_parameter", resourceCulture);
            }
        }
        
        public static string mw_mnu_phase2phase_to_phase {
            get {
                return ResourceManager.GetString("mw_mnu_phase2phase_to_phase", resourceCulture);
            }
        }
        
        public static string mw_mnu_pole_pairs {
            get {
                return ResourceManager.GetString("mw_mnu_pole_pairs", resourceCulture);
            }
        }
        
        public static string mw_mnu_reset {
            get {
                return ResourceManager.GetString("mw_mnu_reset", resourceCulture);
            }
        }
        
        public static string mw_mnu_save {
            get {
                return ResourceManager.GetString("mw_mnu_save", resourceCulture);
            }
        }
        
        public static string mw_mnu_sequencer {
            get {
                return ResourceManager.GetString("mw_mnu_sequencer", resourceCulture);
            }
        }
        
        public static string mw_mnu_show {
            get {
                return ResourceManager.GetString("mw_mnu_show", resourceCulture);
            }
        }
        
        public static string mw_mnu_stat_logging {
            get {
                return ResourceManager.GetString("mw_mnu_stat_logging", resourceCulture);
            }
        }
        
        public static string mw_mnu_store {
            get {
                return ResourceManager.GetString("mw_mnu_store", resourceCulture);
            }
        }
        
        public static string mw_mnu_view {
            get {
                return ResourceManager.GetString("mw_mnu_view", resourceCulture);
            }
        }
        
        public static string mw_mnu_visit_website {
            get {
                return ResourceManager.GetString("mw_mnu_visit_website", resourceCulture);
            }
        }
        
        public static string mw_mnu_voltage_sensitivity {
            get {
                return ResourceManager.GetString("mw_mnu_voltage_sensitivity", resourceCulture);
            }
        }
        
        public static string mw_msg_access_uart_failed {
            get {
                return ResourceManager.GetString("mw_msg_access_uart_failed", resourceCulture);
            }
        }
        
        public static string mw_msg_communication_lost {
            get {
                return ResourceManager.GetString("mw_msg_communication_lost", resourceCulture);
            }
        }
        
        public static string mw_msg_device_not_found {
            get {
                return ResourceManager.GetString("mw_msg_device_not_found", resourceCulture);
            }
        }
        
        public static string mw_msg_fw_no_uart_selected {
            get {
                return ResourceManager.GetString("mw_msg_fw_no_uart_selected", resourceCulture);
            }
        }
        
        public static string mw_msg_fw_version_bigger {
            get {
                return ResourceManager.GetString("mw_msg_fw_version_bigger", resourceCulture);
            }
        }
        
        public static string mw_msg_fw_version_smaller {
            get {
                return ResourceManager.GetString("mw_msg_fw_version_smaller", resourceCulture);
            }
        }
        
        public static string mw_msg_init_done {
            get {
                return ResourceManager.GetString("mw_msg_init_done", resourceCulture);
            }
        }
        
        public static string mw_msg_layout_file_location_error {
            get {
                return ResourceManager.GetString("mw_msg_layout_file_location_error", resourceCulture);
            }
        }
        
        public static string mw_msg_layout_load_ok {
            get {
                return ResourceManager.GetString("mw_msg_layout_load_ok", resourceCulture);
            }
        }
        
        public static string mw_msg_layout_reset {
            get {
                return ResourceManager.GetString("mw_msg_layout_reset", resourceCulture);
            }
        }
        
        public static string mw_msg_layout_save_ok {
            get {
                return ResourceManager.GetString("mw_msg_layout_save_ok", resourceCulture);
            }
        }
        
        public static string mw_msg_no_ports_found {
            get {
                return ResourceManager.GetString("mw_msg_no_ports_found", resourceCulture);
            }
        }
        
        public static string mw_msg_no_uart_found {
            get {
                return ResourceManager.GetString("mw_msg_no_uart_found", resourceCulture);
            }
        }
        
        public static string mw_msg_restart_required {
            get {
                return ResourceManager.GetString("mw_msg_restart_required", resourceCulture);
            }
        }
        
        public static string mw_msg_unsupported_parameter {
            get {
                return ResourceManager.GetString("mw_msg_unsupported_parameter", resourceCulture);
            }
        }
        
        public static string mw_pne_board_infos {
            get {
                return ResourceManager.GetString("mw_pne_board_infos", resourceCulture);
            }
        }
        
        public static string mw_pne_demo_control {
            get {
                return ResourceManager.GetString("mw_pne_demo_control", resourceCulture);
            }
        }
        
        public static string mw_pne_dso {
            get {
                return ResourceManager.GetString("mw_pne_dso", resourceCulture);
            }
        }
        
        public static string mw_pne_highspeed_dso {
            get {
                return ResourceManager.GetString("mw_pne_highspeed_dso", resourceCulture);
            }
        }
        
        public static string mw_pne_linear_motion_control {
            get {
                return ResourceManager.GetString("mw_pne_linear_motion_control", resourceCulture);
            }
        }
        
        public static string mw_pne_parameter {
            get {
                return ResourceManager.GetString("mw_pne_parameter", resourceCulture);
            }
        }
        
        public static string mw_pne_sequencer {
            get {
                return ResourceManager.GetString("mw_pne_sequencer", resourceCulture);
            }
        }
        
        public static string mw_pne_speed_and_control_motorid_0 {
            get {
                return ResourceManager.GetString("mw_pne_speed_and_control_motorid_0", resourceCulture);
            }
        }
        
        public static string mw_pne_speed_and_control_motorid_1 {
            get {
                return ResourceManager.GetString("mw_pne_speed_and_control_motorid_1", resourceCulture);
            }
        }
        
        public static string mw_pne_speed_and_control_motorid_2 {
            get {
                return ResourceManager.GetString("mw_pne_speed_and_control_motorid_2", resourceCulture);
            }
        }
        
        public static string mw_pne_speed_control {
            get {
                return ResourceManager.GetString("mw_pne_speed_control", resourceCulture);
            }
        }
        
        public static string mw_pne_statistics {
            get {
                return ResourceManager.GetString("mw_pne_statistics", resourceCulture);
            }
        }
        
        public static string mw_pne_statistics_motorid_0 {
            get {
                return ResourceManager.GetString("mw_pne_statistics_motorid_0", resourceCulture);
            }
        }
        
        public static string mw_pne_statistics_motorid_1 {
            get {
                return ResourceManager.GetString("mw_pne_statistics_motorid_1", resourceCulture);
            }
        }
        
        public static string mw_pne_statistics_motorid_2 {
            get {
                return ResourceManager.GetString("mw_pne_statistics_motorid_2", resourceCulture);
            }
        }
        
        public static string mw_pne_system_load {
            get {
                return ResourceManager.GetString("mw_pne_system_load", resourceCulture);
            }
        }
        
        public static string mw_pne_solvimex_logo {
            get {
                return ResourceManager.GetString("mw_pne_solvimex_logo", resourceCulture);
            }
        }
        
        public static string mw_pne_turn_control {
            get {
                return ResourceManager.GetString("mw_pne_turn_control", resourceCulture);
            }
        }
        
        public static string mw_str_application_version {
            get {
                return ResourceManager.GetString("mw_str_application_version", resourceCulture);
            }
        }
        
        public static string mw_str_caution {
            get {
                return ResourceManager.GetString("mw_str_caution", resourceCulture);
            }
        }
        
        public static string mw_str_notice {
            get {
                return ResourceManager.GetString("mw_str_notice", resourceCulture);
            }
        }
        
        public static string mw_str_oops {
            get {
                return ResourceManager.GetString("mw_str_oops", resourceCulture);
            }
        }
        
        public static string pc_btn_button_download {
            get {
                return ResourceManager.GetString("pc_btn_button_download", resourceCulture);
            }
        }
        
        public static string pc_btn_button_upload {
            get {
                return ResourceManager.GetString("pc_btn_button_upload", resourceCulture);
            }
        }
        
        public static string pc_msg_download_ok {
            get {
                return ResourceManager.GetString("pc_msg_download_ok", resourceCulture);
            }
        }
        
        public static string pc_msg_eeprom_clear_failed {
            get {
                return ResourceManager.GetString("pc_msg_eeprom_clear_failed", resourceCulture);
            }
        }
        
        public static string pc_msg_eeprom_clear_ok {
            get {
                return ResourceManager.GetString("pc_msg_eeprom_clear_ok", resourceCulture);
            }
        }
        
        public static string pc_msg_eeprom_store_failed {
            get {
                return ResourceManager.GetString("pc_msg_eeprom_store_failed", resourceCulture);
            }
        }
        
        public static string pc_msg_eeprom_store_ok {
            get {
                return ResourceManager.GetString("pc_msg_eeprom_store_ok", resourceCulture);
            }
        }
        
        public static string pc_msg_upload_ok {
            get {
                return ResourceManager.GetString("pc_msg_upload_ok", resourceCulture);
            }
        }
        
        public static string pc_msg_upload_prior_store_failed {
            get {
                return ResourceManager.GetString("pc_msg_upload_prior_store_failed", resourceCulture);
            }
        }
        
        public static string rs_msg_cleared {
            get {
                return ResourceManager.GetString("rs_msg_cleared", resourceCulture);
            }
        }
        
        public static string rs_msg_failed {
            get {
                return ResourceManager.GetString("rs_msg_failed", resourceCulture);
            }
        }
        
        public static string rs_msg_invalid_function {
            get {
                return ResourceManager.GetString("rs_msg_invalid_function", resourceCulture);
            }
        }
        
        public static string rs_msg_load_failed {
            get {
                return ResourceManager.GetString("rs_msg_load_failed", resourceCulture);
            }
        }
        
        public static string rs_msg_load_ok {
            get {
                return ResourceManager.GetString("rs_msg_load_ok", resourceCulture);
            }
        }
        
        public static string rs_msg_save_failed {
            get {
                return ResourceManager.GetString("rs_msg_save_failed", resourceCulture);
            }
        }
        
        public static string rs_msg_save_ok {
            get {
                return ResourceManager.GetString("rs_msg_save_ok", resourceCulture);
            }
        }
        
        public static string rs_msg_status {
            get {
                return ResourceManager.GetString("rs_msg_status", resourceCulture);
            }
        }
        
        public static string rs_msg_stopped_end {
            get {
                return ResourceManager.GetString("rs_msg_stopped_end", resourceCulture);
            }
        }
        
        public static string ss_btn_clear {
            get {
                return ResourceManager.GetString("ss_btn_clear", resourceCulture);
            }
        }
        
        public static string ss_cbx_automatic_update {
            get {
                return ResourceManager.GetString("ss_cbx_automatic_update", resourceCulture);
            }
        }
        
        public static string ss_cbx_current {
            get {
                return ResourceManager.GetString("ss_cbx_current", resourceCulture);
            }
        }
        
        public static string ss_cbx_dont_stop_errors {
            get {
                return ResourceManager.GetString("ss_cbx_dont_stop_errors", resourceCulture);
            }
        }
        
        public static string ss_cbx_max_speed {
            get {
                return ResourceManager.GetString("ss_cbx_max_speed", resourceCulture);
            }
        }
        
        public static string ss_cbx_rpm {
            get {
                return ResourceManager.GetString("ss_cbx_rpm", resourceCulture);
            }
        }
        
        public static string ss_cbx_target_speed {
            get {
                return ResourceManager.GetString("ss_cbx_target_speed", resourceCulture);
            }
        }
        
        public static string ss_cbx_target_torque {
            get {
                return ResourceManager.GetString("ss_cbx_target_torque", resourceCulture);
            }
        }
        
        public static string ss_cbx_torque {
            get {
                return ResourceManager.GetString("ss_cbx_torque", resourceCulture);
            }
        }
        
        public static string ss_error_emergency {
            get {
                return ResourceManager.GetString("ss_error_emergency", resourceCulture);
            }
        }
        
        public static string ss_error_nomotor {
            get {
                return ResourceManager.GetString("ss_error_nomotor", resourceCulture);
            }
        }
        
        public static string ss_error_overcurrent {
            get {
                return ResourceManager.GetString("ss_error_overcurrent", resourceCulture);
            }
        }
        
        public static string ss_error_overtemp {
            get {
                return ResourceManager.GetString("ss_error_overtemp", resourceCulture);
            }
        }
        
        public static string ss_error_overvoltage {
            get {
                return ResourceManager.GetString("ss_error_overvoltage", resourceCulture);
            }
        }
        
        public static string ss_error_speedreduction {
            get {
                return ResourceManager.GetString("ss_error_speedreduction", resourceCulture);
            }
        }
        
        public static string ss_error_stalldetect {
            get {
                return ResourceManager.GetString("ss_error_stalldetect", resourceCulture);
            }
        }
        
        public static string ss_error_swovervoltage {
            get {
                return ResourceManager.GetString("ss_error_swovervoltage", resourceCulture);
            }
        }
        
        public static string ss_error_swundervoltage {
            get {
                return ResourceManager.GetString("ss_error_swundervoltage", resourceCulture);
            }
        }
        
        public static string ss_error_wrong_direction {
            get {
                return ResourceManager.GetString("ss_error_wrong_direction", resourceCulture);
            }
        }
        
        public static string ss_lbl_timeline {
            get {
                return ResourceManager.GetString("ss_lbl_timeline", resourceCulture);
            }
        }
        
        public static string ss_lbl_update_interval {
            get {
                return ResourceManager.GetString("ss_lbl_update_interval", resourceCulture);
            }
        }
        
        public static string ss_msg_read_failed {
            get {
                return ResourceManager.GetString("ss_msg_read_failed", resourceCulture);
            }
        }
        
        public static string ss_msg_started {
            get {
                return ResourceManager.GetString("ss_msg_started", resourceCulture);
            }
        }
        
        public static string ss_msg_stopped {
            get {
                return ResourceManager.GetString("ss_msg_stopped", resourceCulture);
            }
        }
        
        public static string ss_ttl_dc_link_voltage {
            get {
                return ResourceManager.GetString("ss_ttl_dc_link_voltage", resourceCulture);
            }
        }
        
        public static string ss_ttl_error {
            get {
                return ResourceManager.GetString("ss_ttl_error", resourceCulture);
            }
        }
        
        public static string ss_ttl_motor_power {
            get {
                return ResourceManager.GetString("ss_ttl_motor_power", resourceCulture);
            }
        }
        
        public static string ss_ttl_options {
            get {
                return ResourceManager.GetString("ss_ttl_options", resourceCulture);
            }
        }
        
        public static string ss_ttl_show {
            get {
                return ResourceManager.GetString("ss_ttl_show", resourceCulture);
            }
        }
        
        public static string ss_ttl_stage {
            get {
                return ResourceManager.GetString("ss_ttl_stage", resourceCulture);
            }
        }
        
        public static string ss_ttl_temperature {
            get {
                return ResourceManager.GetString("ss_ttl_temperature", resourceCulture);
            }
        }
        
        public static string tc_lbl_add_angle {
            get {
                return ResourceManager.GetString("tc_lbl_add_angle", resourceCulture);
            }
        }
        
        public static string tc_lbl_max_speed {
            get {
                return ResourceManager.GetString("tc_lbl_max_speed", resourceCulture);
            }
        }
        
        public static string tc_lbl_number_turns {
            get {
                return ResourceManager.GetString("tc_lbl_number_turns", resourceCulture);
            }
        }
        
        public static string tc_lbl_turns {
            get {
                return ResourceManager.GetString("tc_lbl_turns", resourceCulture);
            }
        }
        
        public static string tc_msg_failed {
            get {
                return ResourceManager.GetString("tc_msg_failed", resourceCulture);
            }
        }
        
        public static string up_btn_auto_detection {
            get {
                return ResourceManager.GetString("up_btn_auto_detection", resourceCulture);
            }
        }
        
        public static string up_btn_demo_mode {
            get {
                return ResourceManager.GetString("up_btn_demo_mode", resourceCulture);
            }
        }
        
        public static string up_btn_ok {
            get {
                return ResourceManager.GetString("up_btn_ok", resourceCulture);
            }
        }
        
        public static string up_lbl_choose_uart {
            get {
                return ResourceManager.GetString("up_lbl_choose_uart", resourceCulture);
            }
        }
        
        public static string up_ttl_title {
            get {
                return ResourceManager.GetString("up_ttl_title", resourceCulture);
            }
        }

        public static string v {
            get {
                return ResourceManager.GetString("v", resourceCulture);
            }
        }
        
        public static string vc_logging_start {
            get {
                return ResourceManager.GetString("vc_logging_start", resourceCulture);
            }
        }
        
        public static string vc_logging_stop {
            get {
                return ResourceManager.GetString("vc_logging_stop", resourceCulture);
            }
        }
        
        public static string vc_no {
            get {
                return ResourceManager.GetString("vc_no", resourceCulture);
            }
        }
        
        public static string vc_start {
            get {
                return ResourceManager.GetString("vc_start", resourceCulture);
            }
        }
        
        public static string vc_stop {
            get {
                return ResourceManager.GetString("vc_stop", resourceCulture);
            }
        }
        
        public static string vc_yes {
            get {
                return ResourceManager.GetString("vc_yes", resourceCulture);
            }
        }
    }
}
