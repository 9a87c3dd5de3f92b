/*
 * Defines the fixed catalogue of 32 channels the virtual oscilloscope can show, as one
 * ObservableCollection of DSOItem built in a field initializer. Each entry passes its buffer
 * offset, a display label, a fixed min and max, a codomain, an integer flag and a
 * NormalisationRule, in that argument order. The labels call MainWindow.Translate while a DSOData
 * instance is being constructed, so they carry whatever translation is active at that moment.
 * Offsets run 0 to 31 in the same order as the entries, so an item's index in the collection
 * equals its offset; inserting or reordering entries breaks that match.
 */
using System.Collections.ObjectModel;

namespace MCUMotorStudio
{
    /// <summary>
    /// Only entries with NormalisationRule.NONE get their own min and max back from RetrieveMin and
    /// RetrieveMax; for every other entry the (0, 1) or (-1, 1) passed here is ignored and the
    /// bounds come from the Motor, so Valpha with a VMax of 24 resolves to -12 to 12. The integer
    /// channels (Sector, VE Stage, User 1 to 6) pass a codomain equal to their max, 11, 7 and
    /// 32767, and every other entry passes 32767. Each label joins a short name, tab padding and
    /// the translated description in parentheses.
    /// </summary>
    class DSOData
    {
        /// <summary>
        /// variables supported by the virtual oscilloscope
        /// </summary>
        public ObservableCollection<DSOItem> _DSOSelection = new ObservableCollection<DSOItem>()
            {
                new DSOItem(0, "Va\t\t( " + MainWindow.Translate("ds_a_phase_voltage") + " )", 0, 1,         32767, false,  NormalisationRule.ZERO_TO_V_MAX ),
                new DSOItem(1, "Vb\t\t( " + MainWindow.Translate("ds_b_phase_voltage") + " )", 0, 1,         32767, false,  NormalisationRule.ZERO_TO_V_MAX ),
                new DSOItem(2, "Vc\t\t( " + MainWindow.Translate("ds_c_phase_voltage") + " )", 0, 1,         32767, false,  NormalisationRule.ZERO_TO_V_MAX ),
                new DSOItem(3, "Valpha\t\t( " + MainWindow.Translate("ds_alpha_axis_voltage") + " )", -1, 1,      32767, false,  NormalisationRule.MINUS_VMAX_2_TO_VMAX_2 ),
                new DSOItem(4, "Vbeta\t\t( " + MainWindow.Translate("ds_beta_axis_voltage") + " )", -1, 1,       32767, false,  NormalisationRule.MINUS_VMAX_2_TO_VMAX_2 ),
                new DSOItem(5, "Id\t\t( " + MainWindow.Translate("ds_d_axis_current") + " )", -1, 1,         32767, false,  NormalisationRule.MINUS_AMAX_TO_AMAX ),
                new DSOItem(6, "Id_Ref\t\t( " + MainWindow.Translate("ds_d_axis_ref_current") + " )", -1, 1,     32767, false,  NormalisationRule.MINUS_AMAX_TO_AMAX ),
                new DSOItem(7, "Iq\t\t( " + MainWindow.Translate("ds_q_axis_current") + " )", -1, 1,         32767, false,  NormalisationRule.MINUS_AMAX_TO_AMAX ),
                new DSOItem(8, "Iq_Ref\t\t( " + MainWindow.Translate("ds_q_axis_ref_current") + " )", -1, 1,     32767, false,  NormalisationRule.MINUS_AMAX_TO_AMAX ),
                new DSOItem(9, "Vd\t\t( " + MainWindow.Translate("ds_d_axis_voltage") + " )", -1, 1,       32767, false,  NormalisationRule.MINUS_VMAX_2_TO_VMAX_2 ),
                new DSOItem(10,"Vq\t\t( " + MainWindow.Translate("ds_q_axis_voltage") + " )", -1, 1,       32767, false,  NormalisationRule.MINUS_VMAX_2_TO_VMAX_2 ),
                new DSOItem(11,"Vdi\t\t( " + MainWindow.Translate("ds_d_axis_voltage_integral") + " )", -1, 1,   32767, false,  NormalisationRule.MINUS_VMAX_2_TO_VMAX_2 ),
                new DSOItem(12,"Vqi\t\t( " + MainWindow.Translate("ds_q_axis_voltage_integral") + " )", -1, 1,   32767, false,  NormalisationRule.MINUS_VMAX_2_TO_VMAX_2 ),
                new DSOItem(13,"Theta\t\t( " + MainWindow.Translate("ds_electrical_angle") + " )", 0, 360,    32767, false,  NormalisationRule.NONE ),
                new DSOItem(14,"Omega\t\t( " + MainWindow.Translate("ds_rotational_speed") + " )", -1, 1,    32767, false,  NormalisationRule.MINUS_HZMAX_TO_HZMAX ),
                new DSOItem(15,"OmegaCalc\t( " + MainWindow.Translate("ds_rotational_speed_calculated") + " )", -1, 1,    32767, false,  NormalisationRule.MINUS_HZMAX_TO_HZMAX ),
                new DSOItem(16,"SIN_Theta\t( " + MainWindow.Translate("ds_sine_theta") + " )", -180, 180,    32767, false,  NormalisationRule.NONE ),
                new DSOItem(17,"COS_Theta\t( " + MainWindow.Translate("ds_cosine_theta") + " )", -180, 180,    32767, false,  NormalisationRule.NONE ),
                new DSOItem(18,"Sector\t\t( " + MainWindow.Translate("ds_sector") + " )", 0, 11,     11,    true, NormalisationRule.NONE ),
                new DSOItem(19,"VDC\t\t( " + MainWindow.Translate("ds_dc_link") + " )", 0, 1,  32767, false,  NormalisationRule.ZERO_TO_V_MAX ),
                new DSOItem(20, "Ia\t\t( " + MainWindow.Translate("ds_a_phase_current") + " )", -1, 1,    32767, false,  NormalisationRule.MINUS_AMAX_TO_AMAX ),
                new DSOItem(21, "Ib\t\t( " + MainWindow.Translate("ds_b_phase_current") + " )", -1, 1,    32767, false,  NormalisationRule.MINUS_AMAX_TO_AMAX ),
                new DSOItem(22, "Ic\t\t( " + MainWindow.Translate("ds_c_phase_current") + " )", -1, 1,    32767, false,  NormalisationRule.MINUS_AMAX_TO_AMAX ),
                new DSOItem(23,"Ialpha\t\t( " + MainWindow.Translate("ds_alpha_axis_current") + " )", -1, 1,  32767, false,  NormalisationRule.MINUS_AMAX_TO_AMAX ),
                new DSOItem(24,"Ibeta\t\t( " + MainWindow.Translate("ds_beta_axis_current") + " )", -1, 1,  32767, false,  NormalisationRule.MINUS_AMAX_TO_AMAX ),
                new DSOItem(25,"VE Stage\t\t( " + MainWindow.Translate("ds_ve_stage") + " )", 0, 7,     7, true, NormalisationRule.NONE ),
                new DSOItem(26,"User 1\t\t( " + MainWindow.Translate("ds_user") + " )", 0, 32767, 32767, true, NormalisationRule.NONE ),
                new DSOItem(27,"User 2\t\t( " + MainWindow.Translate("ds_user") + " )", 0, 32767, 32767, true, NormalisationRule.NONE ),
                new DSOItem(28,"User 3\t\t( " + MainWindow.Translate("ds_user") + " )", 0, 32767, 32767, true, NormalisationRule.NONE ),
                new DSOItem(29,"User 4\t\t( " + MainWindow.Translate("ds_user") + " )", 0, 32767, 32767, true, NormalisationRule.NONE ),
                new DSOItem(30,"User 5\t\t( " + MainWindow.Translate("ds_user") + " )", 0, 32767, 32767, true, NormalisationRule.NONE ),
                new DSOItem(31,"User 6\t\t( " + MainWindow.Translate("ds_user") + " )", 0, 32767, 32767, true, NormalisationRule.NONE )
            };

    }
}
