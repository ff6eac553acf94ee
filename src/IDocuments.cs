using MOM.External.API.Objects;
using System.ComponentModel;
using System.ServiceModel;

namespace MOM.External.API;

/// <summary>
/// The intended flow is to list document ids with GetNotProcessed or GetInStatus, read each one
/// with Get, and then report the result with ConfirmHead, or with ConfirmLine for single lines.
/// Each confirmation carries a DocumentProccesStatus and an error text, and both methods return
/// false when the given id is not found.
/// </summary>
[ServiceContract(Name = "api.external.documents.json")]
[Description("")]
public interface IDocuments
{
	/// <summary>
	/// Get list of unprocessed documents.
	/// </summary>
	/// <param name="key">API Key.</param>
	/// <returns>List of unprocessed document identifiers.</returns>
	[OperationContract]
	[Description("Get list of not processed documents.")]
	[return: Description("List of document identifiers that were not processed yet.")]
	string[] GetNotProcessed([Description("API Key.")] Guid key);

	/// <param name="key">API Key.</param>
	/// <param name="id">Document id.</param>
	/// <returns>Instance of <code>Document</code> object</returns>
	[OperationContract]
	[Description("Get document from store.")]
	[return: Description("Instance of <code>Document</code> object")]
	DocumentHead Get([Description("API Key.")] Guid key, [Description("Document id.")] string id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Document line id.</param>
	/// <param name="eid">External line id.</param>
	/// <param name="status">Document line status.</param>
	/// <param name="error">Error description.</param>
	/// <returns>Return <code>true</code> if document line was found and confirm operation was done.</returns>
	[OperationContract]
	[Description("Confirm document line.")]
	[return: Description("Return <code>true</code> if document line was found and confirm operation was done.")]
	bool ConfirmLine([Description("API Key.")] Guid key, [Description("Document line id.")] string id,[Description("External line id.")] string eid, [Description("Document line status.")] DocumentProccesStatus status, [Description("Error description.")] string error);

	/// <param name="key">API Key.</param>
	/// <param name="id">Document head id.</param>
	/// <param name="eid">External head id.
	/// When you process a document on your end, it means that you will likely create its
	/// counterpart in your system. In this field, you can enter the "Id" or "Name" or any
	/// other identifier you use. Filling in this field is optional.</param>
	/// <param name="status">Document head status.</param>
	/// <param name="error">Error description.</param>
	/// <returns>Return <code>true</code> if document head was found and confirm operation was done.</returns>
	[OperationContract]
	[Description("Confirm document head.")]
	[return: Description("Return <code>true</code> if document head was found and confirm operation was done.")]
	bool ConfirmHead([Description("API Key.")] Guid key, [Description("Document head id.")] string id,[Description("External head id.\nWhen you process a document on your end, it means that you will likely create its counterpart in your system. In this field, you can enter the \"Id\" or \"Name\" or any other identifier you use. Filling in this field is optional.")] string eid, [Description("Document head status.")] DocumentProccesStatus status, [Description("Error description.")] string error);

	/// <summary>
	/// Get list of document identifiers that has specific status.
	/// </summary>
	/// <param name="key">API Key.</param>
	/// <param name="docHeadStatus">The document status for which the document is to be searched.</param>
	/// <returns>List of document identifiers that has specific status.</returns>
	[OperationContract]
	[Description("Get list of documents in specific status.")]
	[return: Description("List of document identifiers that has specific status.")]
	string[] GetInStatus([Description("API Key.")] Guid key, DocumentHeadStatus docHeadStatus, string? adviceId = null);

	/// <summary>
	/// Zwraca listę dokumentów które zmieniły się od podanej daty
	/// Returns a list of documents for which they have changed since the specified date.
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="dateFrom">Data ostatniej zmiany. Date of last modification from.</param>
	/// <returns>document Objects</returns>
	[OperationContract]
	[Description("Zwraca listę dokumentów które zmieniły się od podanej daty. \nReturns a list of documents for which they have changed since the specified date.")]
	[return: Description("Instance of <code>Advice[]</code> object")]
	DocumentHead[] GetLastChanged([Description("API Key.")] Guid key, [Description("Data ostatniej zmiany. \nDate of last modification from.")] DateTime dateFrom);

	/// <summary>
	/// Zwraca listę dokumentów które zostały utworzone w zadanym przedziale czasowym.
	/// Returns a list of documents that were created in the specified time interval.
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="dateFrom">Data utworzenia od. Date of creation from.</param>
	/// <param name="dateTo">Data utworzenia do. Date of creation to.</param>
	/// <returns>Return documents</returns>
	[OperationContract]
	[Description("Zwraca listę dokumentów które zostały utworzone w zadanym przedziale czasowym. \nReturns a list of documents that were created in the specified time interval.")]
	[return: Description("Instance of <code>DocumentHead[]</code> object")]
	DocumentHead[] GetByDateCreatedRange([Description("API Key.")] Guid key, [Description("Data utworzenia od. \nDate of creation from.")] DateTime dateFrom, [Description("Data utworzenia do. \nDate of creation to.")] DateTime dateTo);

	/// <summary>
	/// Zwraca listę dokumentów dla podanej listy Id.
	/// Returns a list of Documents for the given list Id
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="ids">List of DocumentHead Id's.</param>
	/// <returns>Return documents</returns>
	[OperationContract]
	[Description("Zwraca listę załączników dla podanej listy Id. \nReturns a list of Documents for the given list Id")]
	[return: Description("Instance of <code>DocumentHead[]</code> object")]
	DocumentHead[] GetListForIds([Description("API Key.")] Guid key, [Description("Lista ID załączników. \nList of DocumentHead Id's.")] string[] ids);

	/// <summary>
	/// Zwraca listę dokumentów dla podanej listy EspiroId.
	/// Returns a list of Documents for the given list EspioId's 
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="ids">List of DocumentHead EspioId's.</param>
	/// <returns>Return documents</returns>
	[OperationContract]
	[Description("Zwraca listę załączników dla podanej listy EspiroId. \nReturns a list of Documents for the given list EspioId's")]
	[return: Description("Instance of <code>DocumentHead[]</code> object")]
	DocumentHead[] GetListForEspiroIds([Description("API Key.")] Guid key, [Description("Lista ID załączników. \nList of DocumentHead EspioId's.")] Guid[] ids);
}
