/*
 * Defines numeric parameter IDs for the motor controller and maps most of them to label key
 * strings. It also defines a container class that groups parameter data under a name. The IDs sit
 * in blocks: 16–29, 48–57, 64–71, 80–92, 112–120 and 144–152. The key prefixes follow these
 * blocks: dn_mp_, dn_ep_, dn_pc_, dn_ss_ and dn_bs_. The 144–152 IDs have no LabelNames entry, so
 * reading LabelNames[id] for them throws KeyNotFoundException. Use TryGetValue or ContainsKey when
 * the ID may come from any block.
 */
using System.Collections.Generic;



namespace MCUMotorStudio
{
    /// <summary>
    /// Groups a list of ParameterData under a Name, with a bool flag checkRw. Nothing here
    /// initializes the properties, so ParameterData stays null until a caller assigns it.
    /// </summary>
    public class MotorParameterControlElement
    {
        public List<ParameterData> ParameterData { get; set; }
        public string Name { get; set; }
        public bool checkRw{ get; set; }
    }

    /// <summary>
    /// These are const fields, so their values are copied into the code that uses them at compile
    /// time. They can be used as switch case labels.
    /// </summary>
    public static class MotorParameterConstants
    {
        /// <summary>
        /// This block runs from 16 to 29 with no gaps. A new ID here also needs a LabelNames entry,
        /// or label lookups for it will throw.
        /// </summary>
        public const int Polepairs = 16;
        public const int Direction = 17;
        public const int MaxAngAcc = 18;
        public const int TorqueFactor = 19;
        public const int Resistance = 20;
        public const int Inductance = 21;
        public const int SpeedLimit = 22;
        public const int SpeedChange = 23;
        public const int PositionDelay = 24;
        public const int IqStart = 25;
        public const int IdStart = 26;
        public const int IqLimit = 27;
        public const int IdLimit = 28;
        public const int MotorId = 29;
        /// <summary>
        /// This block runs from 48 to 57, and its label keys use the dn_ep_ prefix.
        /// </summary>
        public const int Encoder = 48;
        public const int EncoderUsage = 49;
        public const int EncoderResolution = 50;
        public const int EncoderMinPos = 51;
        public const int EncoderStartPos = 52;
        public const int EncoderMaxPos = 53;
        public const int EncoderLMApproach = 54;
        public const int EncoderGearFactor = 55;
        public const int EncoderReceiver = 56;
        public const int EncoderReceiverMode = 57;
        /// <summary>
        /// This block runs from 64 to 71 as Ki/Kp pairs: Id, then Iq, then position, then speed.
        /// The Ki of each pair has the lower ID.
        /// </summary>
        public const int PiIdKi = 64;
        public const int PiIdKp = 65;
        public const int PiIqKi = 66;
        public const int PiIqKp = 67;
        public const int PositionKi = 68;
        public const int PositionKp = 69;
        public const int SpeedKi = 70;
        public const int SpeedKp = 71;
        /// <summary>
        /// This block runs from 80 to 92, and its label keys use the dn_ss_ prefix.
        /// </summary>
        public const int PwmFreq = 80;
        public const int ShutdownMode = 81;
        public const int Braketime = 82;
        public const int Brakepercentage = 83;
        public const int RestartMode = 84;
        public const int StalldetectValue = 85;
        public const int Overtemperature = 86;
        public const int CanId = 87;
        public const int ExternalSpeedControl = 88;
        public const int SwOvervoltage = 89;
        public const int SwUndervoltage = 90;
        public const int SwOvercurrent = 91;
        public const int SpeedReduction = 92;
        /// <summary>
        /// This block runs from 112 to 120, and its label keys use the dn_bs_ prefix.
        /// </summary>
        public const int Deadtime = 112;
        public const int BootstrapDelay = 113;
        public const int SensitivityCurrentMeasure = 114;
        public const int SensitivityVoltageMeasure = 115;
        public const int GainCurrentMeasure = 116;
        public const int MeasurementType = 117;
        public const int SensorDirection = 118;
        public const int PolL = 119;
        public const int PolH = 120;

        /// <summary>
        /// The IDs from 144 upward have no entry in LabelNames.
        /// </summary>
        public const int FirmwareFeatures = 144;
        public const int BoardRevision = 145;
        public const int Channels = 146;
        public const int DsoSize = 147;
        public const int ParameterTransferCount = 148;
        /// <summary>
        /// BoardName and its three PWR variants take the consecutive IDs 149–152.
        /// </summary>
        public const int BoardName=149;
        public const int BoardNamePWR0=150;
        public const int BoardNamePWR1=151;
        public const int BoardNamePWR2=152;

        /// <summary>
        /// A static collection initializer that runs on first use of the class. A key added twice,
        /// for example a new constant that reuses an existing ID value, throws and makes the whole
        /// class unusable. The field is public and not readonly, so other code can replace or
        /// change the map.
        /// </summary>
        static public Dictionary<int, string> LabelNames = new Dictionary<int, string>()
        {
            {Polepairs                 , "dn_mp_Polepairs"},
            {Direction                 , "dn_mp_Direction"},
            {MaxAngAcc                 , "dn_mp_MaxAngAcc"},
            {TorqueFactor              , "dn_mp_TorqueFactor"},
            {Resistance                , "dn_mp_Resistance"},
            {Inductance                , "dn_mp_Inductance"},
            {SpeedLimit                , "dn_mp_SpeedLimit"},
            {SpeedChange               , "dn_mp_SpeedChange"},
            {PositionDelay             , "dn_mp_PositionDelay"},
            {IqStart                   , "dn_mp_IqStart"},
            {IdStart                   , "dn_mp_IdStart"},
            {IqLimit                   , "dn_mp_IqLimit"},
            {IdLimit                   , "dn_mp_IdLimit"},
            {MotorId                   , "dn_mp_MotorId"},
            {Encoder                   , "dn_ep_Encoder"},
            {EncoderUsage              , "dn_ep_EncoderUsage"},
            {EncoderResolution         , "dn_ep_EncoderResolution"},
            {EncoderMinPos             , "dn_ep_EncoderMinPos"},
            {EncoderStartPos           , "dn_ep_EncoderStartPos"},
            {EncoderMaxPos             , "dn_ep_EncoderMaxPos"},
            {EncoderLMApproach         , "dn_ep_EncoderLMApproach"},
            {EncoderGearFactor         , "dn_ep_EncoderGearFactor"},
            {EncoderReceiver           , "dn_ep_EncoderReceiver"},
            {EncoderReceiverMode       , "dn_ep_EncoderReceiverMode"},
            {PiIdKi                    , "dn_pc_id_ki"},
            {PiIdKp                    , "dn_pc_id_kp"},
            {PiIqKi                    , "dn_pc_iq_ki"},
            {PiIqKp                    , "dn_pc_iq_kp"},
            {PositionKi                , "dn_pc_position_ki"},
            {PositionKp                , "dn_pc_position_kp"},
            {SpeedKi                   , "dn_pc_speed_ki"},
            {SpeedKp                   , "dn_pc_speed_kp"},
            {PwmFreq                   , "dn_ss_PwmFrequency"},
            {ShutdownMode              , "dn_ss_ShutdownMode"},
            {Braketime                 , "dn_ss_Braketime"},
            {Brakepercentage           , "dn_ss_Brakepercentage"},
            {RestartMode               , "dn_ss_RestartMode"},
            {StalldetectValue          , "dn_ss_StalldetectValue"},
            {Overtemperature           , "dn_ss_Overtemperature"},
            {CanId                     , "dn_ss_CanId"},
            {ExternalSpeedControl      , "dn_ss_ExternalSpeedControl"},
            {SwOvervoltage             , "dn_ss_SwOvervoltage"},
            {SwUndervoltage            , "dn_ss_SwUndervoltage"},
            {SwOvercurrent             , "dn_ss_SwOvercurrent"},
            {SpeedReduction            , "dn_ss_SpeedReduction"},
            {Deadtime                  , "dn_bs_Deadtime"},
            {BootstrapDelay            , "dn_bs_Bootstrapdelay"},
            {SensitivityCurrentMeasure , "dn_bs_SensitivityCurrentMeasure"},
            {SensitivityVoltageMeasure , "dn_bs_SensitivityVoltageMeasure"},
            {GainCurrentMeasure        , "dn_bs_GainCurrentMeasure"},
            {MeasurementType           , "dn_bs_MeasurementType"},
            {SensorDirection           , "dn_bs_SensorDirection"},
            {PolL                      , "dn_bs_PolL"},
            {PolH                      , "dn_bs_PolH"}
        };
    }
}
