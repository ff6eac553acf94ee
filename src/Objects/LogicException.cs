using System;
using System.Collections.Generic;

namespace MOM.External.API.Objects;

/// <summary>
/// Occurs on business logic exceptions.
/// </summary>
[Serializable]
public class LogicException : Exception
{
    /// <summary>
    /// You have to add unqiue error codes by your own.
    /// </summary>
    public Int32 ErrorCode;

    /// <summary>
    /// Add as many addition fields with info of the error as you can.
    /// </summary>
    public Dictionary<string, object> MoreData { get; }

    /// <summary>
    /// Error code has to be unique.
    /// </summary>
    /// <param name="uniquErrorCode">Unique error code.</param>
    public LogicException(Int32 uniquErrorCode) : base()
    {
        // This overload leaves MoreData null.
        this.ErrorCode = uniquErrorCode;
    }

    /// <summary>
    /// Error code has to be unique.
    /// </summary>
    /// <param name="uniqueErrorCode">Unique error code.</param>
    /// <param name="message">Error message can be displayed on the device.</param>
    /// <param name="moreData">Extra date you want to hold.</param>
    public LogicException(Int32 uniqueErrorCode, String message, Dictionary<string, object> moreData = null) : base(message)
    {
        // MoreData has no setter, so only this constructor can fill it; it stays null when the
        // argument is omitted.
        MoreData = moreData;
        this.ErrorCode = uniqueErrorCode;
    }

    /// <summary>
    /// Error code has to be unique.
    /// </summary>
    /// <param name="uniquErrorCode">Unique error code.</param>
    /// <param name="message">Error message can be displayed on the device.</param>
    /// <param name="innerException">Exception you like to handle.</param>
    public LogicException(Int32 uniquErrorCode, String message, Exception innerException) : base(message, innerException)
    {
        // MoreData stays null here as well, so readers must check it before use.
        this.ErrorCode = uniquErrorCode;
    }
}
