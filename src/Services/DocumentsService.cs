/*
 * Serves the warehouse's documents to an outside system that polls the Exported ones and confirms
 * heads and lines back, with Status kept as the enum name's text.
 */
using MOM.External.API.Objects;

namespace MOM.External.API.Services;

/// <summary>
/// The documents that the warehouse issues. Status holds an EDocStatus member name;
/// DocumentHeadStatus maps onto EDocStatus by value.
/// </summary>
public class DocumentsService(Store store, Partners partners) : Service<DocumentHead>(store, partners), IDocuments
{
    /// <summary>
    /// Status is compared as the EDocStatus name, not its number.
    /// </summary>
    DocumentHead[] InStatus(Guid key, EDocStatus status) => store.List<DocumentHead>(Owner(key), "Deleted = 0 AND json_extract(Body, '$.Status') = @p0", status.ToString());

    public string[] GetNotProcessed(Guid key) => InStatus(key, EDocStatus.Exported).Select(d => d.Id).ToArray();

    public bool ConfirmHead(Guid key, string id, string eid, DocumentProccesStatus status, string error)
    {
        var document = Get(key, id);
        if (document == null)
            return false;
        // Success gives Confirmed and Error gives ConfirmError. Any other status puts the head
        // back to Exported, so GetNotProcessed offers it again.
        document.Status = (status switch
        {
            DocumentProccesStatus.Success => EDocStatus.Confirmed,
            DocumentProccesStatus.Error => EDocStatus.ConfirmError,
            _ => EDocStatus.Exported
        }).ToString();
        if (!string.IsNullOrEmpty(eid))
            document.Bind_Id = eid;
        // Always overwritten, so a success with a null error clears an earlier description.
        document.StatusDescription = error;
        store.Save(Owner(key), document);
        return true;
    }

    public bool ConfirmLine(Guid key, string id, string eid, DocumentProccesStatus status, string error)
    {
        // The first non-deleted document of the partner that has a line with this Id.
        var document = store.List<DocumentHead>(Owner(key)).FirstOrDefault(d => d.Lines?.Any(l => l.Id == id) == true);
        if (document == null)
            return false;
        if (!string.IsNullOrEmpty(eid))
            document.Lines.First(l => l.Id == id).Bind_Id = eid;
        // A successful line leaves the head's status unchanged.
        if (status == DocumentProccesStatus.Error)
        {
            document.Status = EDocStatus.ConfirmError.ToString();
            document.StatusDescription = error;
        }
        store.Save(Owner(key), document);
        return true;
    }

    /// <summary>
    /// The cast relies on DocumentHeadStatus and EDocStatus sharing numeric values.
    /// </summary>
    public string[] GetInStatus(Guid key, DocumentHeadStatus docHeadStatus, string? adviceId = null) =>
        InStatus(key, (EDocStatus)docHeadStatus).Where(d => adviceId == null || d.AdviceId == adviceId).Select(d => d.Id).ToArray();
}
