[System.Serializable]
internal sealed class CudaException : System.Exception, System.Runtime.Serialization.ISerializable
{
    private CudaResult errorCode;

    private string errorString;

    private string errorName;

    /// <summary>
    /// Builds the message as the enum name, a separator from the string table, then a fixed
    /// description for that code. A code missing from the switch still gets its name and separator,
    /// with an empty description.
    /// </summary>
    private static string FormatMessage(CudaResult error)
    {
        string text = string.Empty;
        switch (error)
        {
            case CudaResult.Success:
                text = StringTable.hif(751370015);
                break;
            case CudaResult.ErrorInvalidValue:
                text = StringTable.hif(751369999);
                break;
            case CudaResult.ErrorOutOfMemory:
                text = StringTable.hif(751370115);
                break;
            case CudaResult.ErrorNotInitialized:
                text = StringTable.hif(751369237);
                break;
            case CudaResult.ErrorDeinitialized:
                text = StringTable.hif(751369406);
                break;
            case CudaResult.ErrorProfilerDisabled:
                text = StringTable.hif(751369440);
                break;
            case CudaResult.ErrorNoDevice:
                text = StringTable.hif(751369483);
                break;
            case CudaResult.ErrorInvalidDevice:
                text = StringTable.hif(751369645);
                break;
            case CudaResult.ErrorInvalidImage:
                text = StringTable.hif(751354431);
                break;
            case CudaResult.ErrorInvalidContext:
                text = StringTable.hif(751354434);
                break;
            case CudaResult.ErrorMapFailed:
                text = StringTable.hif(751354830);
                break;
            case CudaResult.ErrorUnmapFailed:
                text = StringTable.hif(751353868);
                break;
            case CudaResult.ErrorArrayIsMapped:
                text = StringTable.hif(751354037);
                break;
            case CudaResult.ErrorAlreadyMapped:
                text = StringTable.hif(751354069);
                break;
            case CudaResult.ErrorNoBinaryForGPU:
                text = StringTable.hif(751354155);
                break;
            case CudaResult.ErrorAlreadyAcquired:
                text = StringTable.hif(751355426);
                break;
            case CudaResult.ErrorNotMapped:
                text = StringTable.hif(751355490);
                break;
            case CudaResult.ErrorNotMappedAsArray:
                text = StringTable.hif(751355582);
                break;
            case CudaResult.ErrorNotMappedAsPointer:
                text = StringTable.hif(751355625);
                break;
            case CudaResult.ErrorECCUncorrectable:
                text = StringTable.hif(751355651);
                break;
            case CudaResult.ErrorUnsupportedLimit:
                text = StringTable.hif(751355839);
                break;
            case CudaResult.ErrorContextAlreadyInUse:
                text = StringTable.hif(751355867);
                break;
            case CudaResult.ErrorPeerAccessUnsupported:
                text = StringTable.hif(751355057);
                break;
            case CudaResult.ErrorInvalidPtx:
                text = StringTable.hif(751355104);
                break;
            case CudaResult.ErrorInvalidGraphicsContext:
                text = StringTable.hif(751355192);
                break;
            case CudaResult.NVLinkUncorrectable:
                text = StringTable.hif(751355258);
                break;
            case CudaResult.JITCompilerNotFound:
                text = StringTable.hif(751355295);
                break;
            case CudaResult.ErrorInvalidSource:
                text = StringTable.hif(751355353);
                break;
            case CudaResult.ErrorFileNotFound:
                text = StringTable.hif(751356442);
                break;
            case CudaResult.ErrorSharedObjectSymbolNotFound:
                text = StringTable.hif(751356510);
                break;
            case CudaResult.ErrorSharedObjectInitFailed:
                text = StringTable.hif(751356551);
                break;
            case CudaResult.ErrorOperatingSystem:
                text = StringTable.hif(751356611);
                break;
            case CudaResult.ErrorInvalidHandle:
                text = StringTable.hif(751356694);
                break;
            case CudaResult.ErrorNotFound:
                text = StringTable.hif(751356807);
                break;
            case CudaResult.ErrorNotReady:
                text = StringTable.hif(751356021);
                break;
            case CudaResult.ErrorIllegalAddress:
                text = StringTable.hif(751356244);
                break;
            case CudaResult.ErrorLaunchOutOfResources:
                text = StringTable.hif(751357621);
                break;
            case CudaResult.ErrorLaunchTimeout:
                text = StringTable.hif(751357041);
                break;
            case CudaResult.ErrorLaunchIncompatibleTexturing:
                text = StringTable.hif(751357320);
                break;
            case CudaResult.ErrorPeerAccessAlreadyEnabled:
                text = StringTable.hif(751358499);
                break;
            case CudaResult.ErrorPeerAccessNotEnabled:
                text = StringTable.hif(751358606);
                break;
            case CudaResult.ErrorPrimaryContextActice:
                text = StringTable.hif(751358820);
                break;
            case CudaResult.ErrorContextIsDestroyed:
                text = StringTable.hif(751358857);
                break;
            case CudaResult.ErrorAssert:
                text = StringTable.hif(751358042);
                break;
            case CudaResult.ErrorTooManyPeers:
                text = StringTable.hif(751358318);
                break;
            case CudaResult.ErrorHostMemoryAlreadyRegistered:
                text = StringTable.hif(751359538);
                break;
            case CudaResult.ErrorHostMemoryNotRegistered:
                text = StringTable.hif(751359558);
                break;
            case CudaResult.ErrorHardwareStackError:
                text = StringTable.hif(751359691);
                break;
            case CudaResult.ErrorIllegalInstruction:
                text = StringTable.hif(751358976);
                break;
            case CudaResult.ErrorMisalignedAddress:
                text = StringTable.hif(751359235);
                break;
            case CudaResult.ErrorInvalidAddressSpace:
                text = StringTable.hif(751360616);
                break;
            case CudaResult.ErrorInvalidPC:
                text = StringTable.hif(751360054);
                break;
            case CudaResult.ErrorLaunchFailed:
                text = StringTable.hif(751360306);
                break;
            case CudaResult.ErrorCooperativeLaunchTooLarge:
                text = StringTable.hif(751361623);
                break;
            case CudaResult.ErrorNotPermitted:
                text = StringTable.hif(751361921);
                break;
            case CudaResult.ErrorNotSupported:
                text = StringTable.hif(751361079);
                break;
            case CudaResult.ErrorUnknown:
                text = StringTable.hif(751361117);
                break;
        }
        // error.ToString() gives the enum member name, or the plain number for a value the enum
        // does not define.
        return error.ToString() + StringTable.hif(751367124) + text;
    }

    /// <summary>
    /// Asks the driver for its own description of the code and reads it as an ANSI C string. If the
    /// driver leaves the pointer at zero, PtrToStringAnsi returns null.
    /// </summary>
    private static string QueryErrorString(CudaResult error)
    {
        nint pstr = default(nint);
        DeviceApi.ErrorInfoApi.GetErrorString(error, ref pstr);
        return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pstr);
    }

    /// <summary>
    /// Same as QueryErrorString, but reads the driver's short symbolic name for the code.
    /// </summary>
    private static string QueryErrorName(CudaResult error)
    {
        nint pstr = default(nint);
        DeviceApi.ErrorInfoApi.GetErrorName(error, ref pstr);
        return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pstr);
    }

    public CudaResult GetErrorCode()
    {
        return errorCode;
    }

    public void SetErrorCode(CudaResult errorCode)
    {
        this.errorCode = errorCode;
    }

    public string GetErrorString()
    {
        return errorString;
    }

    public string GetErrorName()
    {
        return errorName;
    }

    public CudaException()
    {
    }

    protected CudaException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
    {
        errorCode = (CudaResult)info.GetValue(StringTable.hif(751370031), typeof(CudaResult));
    }

    /// <summary>
    /// The message comes from the managed table, while the name and description come from the
    /// driver. The driver must therefore be loaded before this constructor runs.
    /// </summary>
    public CudaException(CudaResult errorCode)
        : base(FormatMessage(errorCode))
    {
        this.errorCode = errorCode;
        errorName = QueryErrorName(errorCode);
        errorString = QueryErrorString(errorCode);
    }

    public CudaException(string message)
        : base(message)
    {
    }

    public CudaException(string message, System.Exception innerException)
        : base(message, innerException)
    {
    }

    /// <summary>
    /// The caller's message replaces the formatted one, but the name and description are still read
    /// from the driver.
    /// </summary>
    public CudaException(CudaResult errorCode, string message, System.Exception innerException)
        : base(message, innerException)
    {
        this.errorCode = errorCode;
        errorName = QueryErrorName(errorCode);
        errorString = QueryErrorString(errorCode);
    }

    /// <summary>
    /// Gives only the error code, so the message, stack trace and inner exception do not appear in
    /// ToString output.
    /// </summary>
    public override string ToString()
    {
        return GetErrorCode().ToString();
    }

    /// <summary>
    /// Only the error code is written to serialization data and read back by the serialization
    /// constructor. The name and description are not written, so both are default after a round
    /// trip.
    /// </summary>
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
        base.GetObjectData(info, context);
        info.AddValue(StringTable.hif(751370031), errorCode);
    }
}
