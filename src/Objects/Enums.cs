/*
 * Declares enums shared by the API objects. Many members carry a Description attribute with a
 * display label, which code reading DescriptionAttribute can show instead of the member name.
 */
using System.ComponentModel;

namespace MOM.External.API.Objects;

public enum EPrincipleFlow
{
    /// <summary>
    /// With implicit numbering starting at 0, NONE is the value of any uninitialized EPrincipleFlow
    /// field.
    /// </summary>
    [Description("BRAK")] NONE,
    [Description("FIFO")] FIFO,
    [Description("FEFO")] FEFO,
    [Description("FIFO PARTII")] FIFOBATCH,
    [Description("LIFO")] LIFO,
    [Description("LIFO PARTII")] LIFOBATCH,
    [Description("PRIORYTETY LOKALIZACJI")] BIN_PRIORITY,
    [Description("ILOŚĆ MINIMALNA")] BATCH_QTY_MIN,
    [Description("ILOŚĆ MAKSYMALNA")] BATCH_QTY_MAX
}

public enum EArticleIdentificationType
{
    [Description("Zgodny z wdrożeniem")] DEFAULT,
    [Description("Kod unikalny jedn.")] UNIQUE,
    [Description("Kod unikalny partii")] UNIQUE_BATCH,
    [Description("Kod EAN")] EAN,
    [Description("Nieoklejany")] NONE
}

public enum EArticleSerialTrackingType
{
    [Description("Brak śledzenia")] NoTracking,
    [Description("Tylko wyjście")] Out,
    [Description("Wejście oraz wyjście")] InOut,
    [Description("Pełne śledzenie(z lokalizacją)")] Location,
    [Description("Tylko wejście")] In,
}

public enum AttachmentFor
{
    Article,
    Advice,
    AdviceLine,
    Route,
    RouteLine,
    Contractor,
    Document,
    DocumentLine,
    Group
}

public enum DocumentProccesStatus
{
    None = 0,
    Success = 1,
    Error = 2
}

/// <summary>
/// Values are explicit and mostly spaced by five, with ClosedOnScanner at 7 breaking the pattern.
/// Any code holding these as integers depends on the exact numbers, so members can be renamed, but
/// changing a number changes what an existing integer maps to.
/// </summary>
public enum DocumentHeadStatus
{
    Open = 0,
    Edited = 5,
    ClosedOnScanner = 7,
    Saved = 10,
    Exported = 15,
    Error = 20,
    Confirmed = 25,
    ConfirmError = 30,
    Skipped = 35,
    Manual = 40,
}

public enum ArticleLevelType
{
    /// <summary>
    /// Numbering starts explicitly at 0, so AlternativeUnit is the default of an unset
    /// ArticleLevelType.
    /// </summary>
    AlternativeUnit = 0,
    Package = 1,
    Layer = 2,
    Tray = 3
}
