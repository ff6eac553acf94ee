using System;

namespace MOM.External.API.Objects;

/// <summary>
/// Occurs when the object is busy, blocked, locked.
/// </summary>
[Serializable]
public class LockException : Exception
{
    /// <summary>
    /// Carries no message, so callers learn the cause only from the type.
    /// </summary>
    public LockException() : base()
    {
    }
}
