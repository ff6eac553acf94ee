using MOM.External.API.Objects;
using System.ComponentModel;
using System.ServiceModel;

namespace MOM.External.API;

/// <summary>
/// Each operation takes the API key as its first argument, and that key decides which partner's
/// data is read or written. Advices have two identifiers: the partner's string id, which several
/// advices may share (see GetList), and the Guid that Save returns. Operations that take a Guid
/// look an advice up by that Guid, never by the string id.
/// </summary>
[ServiceContract(Name = "api.external.advices.json")]
[Description("")]
public interface IAdvices
{
	/// <param name="key">API Key.</param>
	/// <param name="advice">Advice object.</param>
	/// <returns>Return espiro identifier of advice.</returns>
	[OperationContract]
	[Description("Create or update advice.")]
	[return: Description("Return espiro identifier of advice.")]
	Guid Save([Description("API Key.")] Guid key, [Description("Advice object.")] AdviceHead advice);

	/// <param name="key">API Key.</param>
	/// <param name="id">Advice id.</param>
	/// <returns>Instance of <code>Advice</code> object</returns>
	[OperationContract]
	[Description("Get advice from store.")]
	[return: Description("Instance of <code>Advice</code> object")]
	AdviceHead Get([Description("API Key.")] Guid key, [Description("Advice id.")] string id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Advice id.</param>
	/// <returns>Instance of <code>Advice[]</code> object</returns>
	[OperationContract]
	[Description("Get advices from store have the same Id.")]
	[return: Description("Instance of <code>Advice[]</code> object")]
	AdviceHead[] GetList([Description("API Key.")] Guid key, [Description("Advice id.")] string id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Advice Espiro id.</param>
	/// <returns>Instance of <code>Advice</code> object</returns>
	[OperationContract]
	[Description("Get advice from store using espiro identifier.")]
	[return: Description("Instance of <code>Advice</code> object")]
	AdviceHead GetById([Description("API Key.")] Guid key, [Description("Advice Espiro id.")] Guid id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Advice id.</param>
	/// <returns>Return <code>true</code> if advice was found and can be edited.</returns>
	[OperationContract]
	[Description("Check if advice can be edited.")]
	[return: Description("Return <code>true</code> if advice was found and can be edited.")]
	bool CanEdit([Description("API Key.")] Guid key, [Description("Advice id.")] string id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Advice id.</param>
	/// <returns>Return <code>true</code> if advice was found and can be edited.</returns>
	[OperationContract]
	[Description("Check if advice can be edited using espiro identifier.")]
	[return: Description("Return <code>true</code> if advice was found and can be edited.")]
	bool CanEditById([Description("API Key.")] Guid key, [Description("Advice id.")] Guid id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Advice id.</param>
	/// <returns>Return <code>true</code> if advice was found and removed.</returns>
	[OperationContract]
	[Description("Delete advice.")]
	[return: Description("Return <code>true</code> if advice was found and removed.")]
	bool Remove([Description("API Key.")] Guid key, [Description("Advice id.")] string id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Advice Espiro id.</param>
	/// <returns>Return <code>true</code> if advice was found and removed.</returns>
	[OperationContract]
	[Description("Delete advice using espiro identifier.")]
	[return: Description("Return <code>true</code> if advice was found and removed.")]
	bool RemoveById([Description("API Key.")] Guid key, [Description("Advice Espiro id.")] Guid id);
	/// <summary>
	/// Get all Carriers.
	/// </summary>
	/// <param name="key">API Key.</param>
	/// <returns>Instance of <code>Carrier[]</code> object</returns>
	[OperationContract]
	[Description("Get available Carriers list.")]
	[return: Description("Instance of <code>Carrier[]</code> object")]
	Carrier[] GetCarriers([Description("API Key.")] Guid key);

	/// <summary>
	/// Metoda z 3.7 służy tylko do pobierania listy awiz, 
	/// w latach poprzednich metoda też zwracała listę awiz
	/// które zmieniły status ostanio.
	/// </summary>
	/// <param name="key">API Key.</param>
	/// <returns>Instance of <code>AdviceHead[]</code> object</returns>
	[OperationContract]
	[Description("Pobiera listę awiz których status zmienił się od ostatniego zapytania.\nRetrieves a list of advices whose status has changed since the last query.")]
	[return: Description("Instance of <code>AdviceHead[]</code> object")]
	AdviceHead[] GetChangedStatusFromLastAsk([Description("API Key.")] Guid key);

	/// <summary>
	/// Method lowers the incremental index by 10 items! Duplicates are possible
	/// </summary>
	/// <param name="key">API Key.</param>
	/// <param name="dateFrom">Data ostatniej zmiany. Date of last modification from.</param>
	/// <returns>Instance of <code>Advice[]</code> object</returns>
	[OperationContract]
	[Description("Zwraca listę awiz które zmieniły się od podanej daty. \nReturns a list of advices for which they have changed since the specified date.")]
	[return: Description("Instance of <code>Advice[]</code> object")]
	AdviceHead[] GetLastChanged([Description("API Key.")] Guid key, [Description("Data ostatniej zmiany. \nDate of last modification from.")] DateTime dateFrom);

	/// <summary>
	/// Zwraca listę awiz które zostały utworzone w zadanym przedziale czasowym.
	/// Returns a list of Advices that were created in the specified time interval.
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="dateFrom">Data utworzenia od. Date of creation from.</param>
	/// <param name="dateTo">Data utworzenia do. Date of creation to.</param>
	/// <returns>Return advices</returns>
	[OperationContract]
	[Description("Zwraca listę awiz które zostały utworzone w zadanym przedziale czasowym. \nReturns a list of Advices that were created in the specified time interval.")]
	[return: Description("Instance of <code>Advice[]</code> object")]
	AdviceHead[] GetByDateCreatedRange([Description("API Key.")] Guid key, [Description("Data utworzenia od. \nDate of creation from.")] DateTime dateFrom, [Description("Data utworzenia do. \nDate of creation to.")] DateTime dateTo);

	/// <summary>
	/// Zwraca listę awiz dla podanej listy Id.
	/// Returns a list of Advices for the given list Id
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="ids">Lista ID awiz. List of Advice Id's.</param>
	/// <returns>Return advices</returns>
	[OperationContract]
	[Description("Zwraca listę awiz dla podanej listy Id. \nReturns a list of Advices for the given list Id")]
	[return: Description("Instance of <code>Advice[]</code> object")]
	AdviceHead[] GetListForIds([Description("API Key.")] Guid key, [Description("Lista ID awiz. \nList of Advice Id's.")] string[] ids);

	/// <summary>
	/// Zwraca listę awiz dla podanej listy EspiroId.
	/// Returns a list of Advices for the given list EspioId's 
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="ids">Lista ID awiz. List of Advice EspioId's.</param>
	/// <returns>Return advices</returns>
	[OperationContract]
	[Description("Zwraca listę awiz dla podanej listy EspiroId. \nReturns a list of Advices for the given list EspioId's")]
	[return: Description("Instance of <code>Advice[]</code> object")]
	AdviceHead[] GetListForEspiroIds([Description("API Key.")] Guid key, [Description("Lista ID awiz. \nList of Advice EspioId's.")] Guid[] ids);
	
	/// <summary>
	/// Zwraca listę awiz z powiązanych spółek, które zostały utworzone w zadanym przedziale czasowym.
	/// Returns a list of Advices from related companies that were created in the specified time period.
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="dateFrom">Data utworzenia od. Date of creation from.</param>
	/// <param name="dateTo">Data utworzenia do. Date of creation to.</param>
	/// <returns>Return advices</returns>
	[OperationContract]
	[Description("Zwraca listę awiz z powiązanych spółek, które zostały utworzone w zadanym przedziale czasowym. \nReturns a list of Advices from related companies that were created in the specified time period.")]
	[return: Description("Instance of <code>Advice[]</code> object")]
	AdviceHead[] GetDependedByDateRange([Description("API Key.")] Guid key, [Description("Data utworzenia od. \nDate of creation from.")] DateTime dateFrom, [Description("Data utworzenia do. \nDate of creation to.")] DateTime dateTo);

}
