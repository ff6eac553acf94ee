using MOM.External.API.Objects;
using System.ComponentModel;
using System.ServiceModel;

namespace MOM.External.API;

/// <summary>
/// Attachments are fetched by owner, given as an AttachmentFor type together with that object's
/// string id. GetById returns an array even though it looks up a single attachment id, so clients
/// should expect zero or more items. Add returns only a success flag and never an identifier, so an
/// attachment id has to be obtained afterwards by reading the owner's attachments.
/// </summary>
[ServiceContract(Name = "api.external.Attachments.json")]
[Description("")]
public interface IAttachments
{
	/// <param name="key">API Key.</param>
	/// <param name="objecttype">Object type.</param>
	/// <param name="objectid">Object id.</param>
	/// <returns>Instance list of <code>Attachment</code> for object.</returns>
	[OperationContract]
	[Description("Get attachments for object.")]
	[return: Description("Instance list of <code>Attachment</code> for object.")]
	Attachment[] Get([Description("API Key.")] Guid key, [Description("Object type.")] AttachmentFor objecttype, [Description("Object id.")] string objectid);

	/// <param name="key">API Key.</param>
	/// <param name="id">Attachment id.</param>
	/// <returns>Instance of <code>Attachment</code>.</returns>
	[OperationContract]
	[Description("Get attachment by id.")]
	[return: Description("Instance of <code>Attachment</code>.")]
	Attachment[] GetById([Description("API Key.")] Guid key, [Description("Attachment id.")] string id);


	/// <param name="key">API Key.</param>
	/// <param name="attachment">Attachment</param>
	/// <returns>Return <code>true</code> if it was successful.</returns>
	[OperationContract]
	[Description("Add attachment to object.")]
	[return: Description("Return <code>true</code> if it was successful.")]
	bool Add([Description("API Key.")] Guid key, [Description("Attachment")] Attachment attachment);

	/// <param name="key">API Key.</param>
	/// <param name="id">Attachment id.</param>
	/// <returns>Return <code>true</code> if it was successful.</returns>
	[OperationContract]
	[Description("Remove attachment from object.")]
	[return: Description("Return <code>true</code> if it was successful.")]
	bool Remove([Description("API Key.")] Guid key, [Description("Attachment id.")] string id);

	/// <summary>
	/// Zwraca listę załączników które zmieniły się od podanej daty
	/// Returns a list of attachemnts for which they have changed since the specified date.
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="dateFrom">Data ostatniej zmiany. Date of last modification from.</param>
	/// <returns>Return attachments</returns>
	[OperationContract]
	[Description("Zwraca listę załączników które zmieniły się od podanej daty. \nReturns a list of attachemnts for which they have changed since the specified date.")]
	[return: Description("Instance of <code>Attachment[]</code> object")]
	Attachment[] GetLastChanged([Description("API Key.")] Guid key, [Description("Data ostatniej zmiany. \nDate of last modification from.")] DateTime dateFrom);


	/// <summary>
	/// Zwraca listę załączników które zostały utworzone w zadanym przedziale czasowym.
	/// Returns a list of attachments that were created in the specified time interval.
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="dateFrom">Data utworzenia od. Date of creation from.</param>
	/// <param name="dateTo">Data utworzenia do. Date of creation to.</param>
	/// <returns>Return attachments</returns>
	[OperationContract]
	[Description("Zwraca listę załączników które zostały utworzone w zadanym przedziale czasowym. \nReturns a list of attachments that were created in the specified time interval.")]
	[return: Description("Instance of <code>Attachment[]</code> object")]
	Attachment[] GetByDateCreatedRange([Description("API Key.")] Guid key, [Description("Data utworzenia od. \nDate of creation from.")] DateTime dateFrom, [Description("Data utworzenia do. \nDate of creation to.")] DateTime dateTo);

	/// <summary>
	/// Zwraca listę załączników dla podanej listy Id.
	/// Returns a list of Attachments for the given list Id
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="ids">Lista ID załączników. List of Attachment Id's.</param>
	/// <returns>Return attachments</returns>
	[OperationContract]
	[Description("Zwraca listę załączników dla podanej listy Id. \nReturns a list of Attachments for the given list Id")]
	[return: Description("Instance of <code>Attachment[]</code> object")]
	Attachment[] GetListForIds([Description("API Key.")] Guid key, [Description("Lista ID załączników. \nList of Attachment Id's.")] string[] ids);

	/// <summary>
	/// Zwraca listę załączników dla podanej listy EspiroId.
	/// Returns a list of Attachments for the given list EspioId's 
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="ids">Lista ID załączników. List of Attachment EspioId's.</param>
	/// <returns>Return attachments</returns>
	[OperationContract]
	[Description("Zwraca listę załączników dla podanej listy EspiroId. \nReturns a list of Attachments for the given list EspioId's")]
	[return: Description("Instance of <code>Attachment[]</code> object")]
	Attachment[] GetListForEspiroIds([Description("API Key.")] Guid key, [Description("Lista ID załączników. \nList of Attachment EspioId's.")] Guid[] ids);
}
