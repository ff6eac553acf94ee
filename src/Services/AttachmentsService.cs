/*
 * Stores attachments tied to an object through For, stored as its enum value, and ForId. Add
 * validates the members and the Base64 content, then creates or updates the record within that
 * object.
 */
using MOM.External.API.Objects;

namespace MOM.External.API.Services;

public class AttachmentsService(Store store, Partners partners) : Service<Attachment>(store, partners), IAttachments
{
    /// <summary>
    /// For is compared by its numeric value.
    /// </summary>
    public Attachment[] Get(Guid key, AttachmentFor objecttype, string objectid) =>
        store.List<Attachment>(Owner(key), "Deleted = 0 AND json_extract(Body, '$.For') = @p0 AND json_extract(Body, '$.ForId') = @p1", (int)objecttype, objectid);

    /// <summary>
    /// Returns an array because the same Id may exist under several objects.
    /// </summary>
    public Attachment[] GetById(Guid key, string id) => store.List<Attachment>(Owner(key), "Deleted = 0 AND Id = @p0", id);

    /// <summary>
    /// Stores the attachment, matched by For, ForId and Id; false when its content is not Base64.
    /// </summary>
    public bool Add(Guid key, Attachment attachment)
    {
        Require(5001, nameof(Attachment.Id), attachment.Id);
        Require(5002, nameof(Attachment.ForId), attachment.ForId);
        Require(5003, nameof(Attachment.Name), attachment.Name);
        Require(5004, nameof(Attachment.FileName), attachment.FileName);
        Require(5005, nameof(Attachment.ContentBase64), attachment.ContentBase64);
        // A buffer the length of the string always fits the decoded bytes. Only validity is
        // checked, and the decoded bytes are discarded.
        if (!Convert.TryFromBase64String(attachment.ContentBase64, new byte[attachment.ContentBase64.Length], out _))
            return false;
        // The match limits Id to the same For and ForId, so equal Ids on different objects stay
        // separate records.
        store.Save(Owner(key), attachment, null, null, "Deleted = 0 AND Id = @p0 AND json_extract(Body, '$.For') = @p1 AND json_extract(Body, '$.ForId') = @p2",
            attachment.Id, (int)attachment.For, attachment.ForId);
        return true;
    }
}
