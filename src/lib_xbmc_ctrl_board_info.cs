namespace lib_xbmc_ctrl_board_info.Device
{
    /// <summary>
    /// Command bytes of the board protocol, in the order of FakeBoard's command switch.
    /// </summary>
    public enum E_CMD : byte
    {
        StartMotor = 0x01,
        StopMotor,
        GetMotorState,
        StoreParameters,
        ClearParameters,
        ConfigDSOLog,
        GetDSOLogData,
        ConfigureHsDSO,
        DoTurn,
        GetParam,
        SetParam,
        GetParams,
        SetParams,
        DoLinearMotion,
        GetAbsolutePosition,
        AbortLinearMotion,
        SetDemoState,
        GetDemoState,
        StartMotorTorqueControl,
        GetMotorControlMethode,
        SetMotorControlMethode,
        GetExtendedMotorState,
    }

    /// <summary>
    /// Board parameter ids; 0x90 to 0x98 are the board information numbers of MotorParameterConstants.
    /// </summary>
    public enum E_DeviceParamID : byte
    {
        MPC_FirmwareFeatures = 0x90,
        MPC_BoardRevision = 0x91,
        MPC_Channels = 0x92,
        MPC_DsoSize = 0x93,
        MPC_ParameterTransferCount = 0x94,
        MPC_BoardName = 0x95,
        MPC_BoardNamePWR0s = 0x96,
        MPC_BoardNamePWR1s = 0x97,
        MPC_BoardNamePWR2s = 0x98,
        MSS_FirmwareVersion = 0xA0,
        MSS_ResetStatus = 0xA1,
        MSS_SystemLoad = 0xA2,
        MMS_Temperature = 0xE0,
    }
}
