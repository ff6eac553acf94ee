using MOM.External.API.Objects;
using System.ComponentModel;
using System.ServiceModel;

namespace MOM.External.API;

/// <summary>
/// The contract name is how partners address this service, so renaming it breaks existing clients.
/// Articles are looked up by the partner string id, by the Guid that Save returns, or by article
/// code. Articles that have no partner id (GetAllWithNotID) can have one assigned afterwards with
/// SetIdByEspiroId. Packaging levels are saved and removed separately from the article itself.
/// SaveArticlePackage returns a nullable Guid, unlike the other Save methods, so callers must allow
/// for a null result. The date-based queries work the same way as in the other contracts: one lower
/// bound for last change, or a created-from and created-to range.
/// </summary>
[ServiceContract(Name = "api.external.articles.json")]
[Description("")]
public interface IArticles
{
	/// <param name="key">API Key.</param>
	/// <param name="article">Article object.</param>
	/// <returns>Return espiro identifier of article.</returns>
	[OperationContract]
	[Description("Create or update article.")]
	[return: Description("Return espiro identifier of article.")]
	Guid Save([Description("API Key.")] Guid key, [Description("Article object.")] Article article);

	/// <param name="key">API Key.</param>
	/// <param name="id">Article id.</param>
	/// <returns>Instance of <code>Article</code> object</returns>
	[OperationContract]
	[Description("Get article from store.")]
	[return: Description("Instance of <code>Article</code> object")]
	Article Get([Description("API Key.")] Guid key, [Description("Article id.")] string id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Espiro article id.</param>
	/// <returns>Instance of <code>Article</code> object</returns>
	[OperationContract]
	[Description("Get article from store using espiro identifier.")]
	[return: Description("Instance of <code>Article</code> object")]
	Article GetById([Description("API Key.")] Guid key, [Description("Espiro article id.")] Guid id);

	/// <param name="key">API Key.</param>
	/// <param name="code">Article Code.</param>
	/// <returns>Instance of <code>Article</code> object</returns>
	[OperationContract]
	[Description("Get article from store using Article Code.")]
	[return: Description("Instance of <code>Article</code> object")]
	Article GetByCode([Description("API Key.")] Guid key, [Description("Article Code.")] string code);

	/// <param name="key">API Key.</param>
	/// <param name="id">Article id.</param>
	/// <returns>Return <code>true</code> if article was found and removed.</returns>
	[OperationContract]
	[Description("Delete article.")]
	[return: Description("Return <code>true</code> if article was found and removed.")]
	bool Remove([Description("API Key.")] Guid key, [Description("Article id.")] string id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Espiro article id.</param>
	/// <returns>Return <code>true</code> if article was found and removed.</returns>
	[OperationContract]
	[Description("Delete article using espiro identifier.")]
	[return: Description("Return <code>true</code> if article was found and removed.")]
	bool RemoveById([Description("API Key.")] Guid key, [Description("Espiro article id.")] Guid id);

	/// <param name="key">API Key.</param>
	/// <returns>Instance of <code>Article[]</code> object</returns>
	[OperationContract]
	[Description("Get all articles from store.")]
	[return: Description("Instance of <code>Article[]</code> object")]
	Article[] GetAll([Description("API Key.")] Guid key);

	/// <summary>
	/// Metoda ustalająca customer article id w przypadku, gdy artykuł nie posiada tego identyfikatora
	/// </summary>
	/// <param name="key">API Key.</param>
	/// <param name="espiroId">Espiro article id</param>
	/// <param name="customerId">Customer article id</param>
	/// <returns>Return <code>true</code> if all done.</returns>
	[OperationContract]
	[Description("Set customer article id to article by espiro article id.")]
	[return: Description("Return <code>true</code> if all done.")]
	bool SetIdByEspiroId([Description("API Key.")] Guid key, [Description("Espiro article id.")] Guid espiroId, [Description("Customer article id.")] string customerId);

	/// <param name="key">API Key.</param>
	/// <returns>Instance of <code>Article[]</code> object</returns>
	[OperationContract]
	[Description("Get all articles from store without id.")]
	[return: Description("Instance of <code>Article[]</code> object")]
	Article[] GetAllWithNotID([Description("API Key.")] Guid key);

	/// <param name="key">API Key.</param>
	/// <param name="id">Article id.</param>
	/// <returns>Instance of <code>ArticlePackage[]</code> object</returns>
	[OperationContract]
	[Description("Poziomy pakowania<br>Packaging levels.")]
	[return: Description("Instance of <code>ArticlePackage[]</code> object")]
	ArticlePackage[] GetArticlePackages([Description("API Key.")] Guid key, [Description("Article id.")] string id);

	/// <param name="key">API Key.</param>
	/// <param name="espiroId">Espiro article id.</param>
	/// <returns>Instance of <code>ArticlePackage[]</code> object</returns>
	[OperationContract]
	[Description("Poziomy pakowania<br>Packaging levels.")]
	[return: Description("Instance of <code>ArticlePackage[]</code> object")]
	ArticlePackage[] GetArticlePackagesByEspiroId([Description("API Key.")] Guid key, [Description("Espiro article id.")] Guid espiroId);

	/// <param name="key">API Key.</param>
	/// <param name="id">ArticlePackage id.</param>
	/// <returns>Return <code>true</code> if ArticlePackage was found and removed.</returns>
	[OperationContract]
	[Description("Delete ArticlePackage.")]
	[return: Description("Return <code>true</code> if ArticlePackage was found and removed.")]
	bool RemoveArticlePackage([Description("API Key.")] Guid key, [Description("ArticlePackage id.")] string id);

	/// <param name="key">API Key.</param>
	/// <param name="espiroId">Espiro ArticlePackage id.</param>
	/// <returns>Return <code>true</code> if ArticlePackage was found and removed.</returns>
	[OperationContract]
	[Description("Delete ArticlePackage using espiro identifier.")]
	[return: Description("Return <code>true</code> if ArticlePackage was found and removed.")]
	bool RemoveArticlePackageById([Description("API Key.")] Guid key, [Description("Espiro ArticlePackage id.")] Guid espiroId);

	/// <param name="key">API Key.</param>
	/// <param name="articlepackage">ArticlePackage object.</param>
	/// <returns>Return espiro identifier of ArticlePackage.</returns>
	[OperationContract]
	[Description("Create or update ArticlePackage.")]
	[return: Description("Return espiro identifier of ArticlePackage.")]
	Guid? SaveArticlePackage([Description("API Key.")] Guid key, [Description("ArticlePackage object.")] ArticlePackage articlepackage);

	/// <summary>
	/// Zwraca listę artykułów które uległy zmianie od podanej daty
	/// Returns a list of Articles for which they have changed since the specified date.
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="dateFrom">Data ostatniej zmiany. Date of last modification from.</param>
	/// <returns>Return articles</returns>
	[OperationContract]
	[Description("Zwraca listę artykułów które uległy zmianie od podanej daty. \nReturns a list of Articles for which they have changed since the specified date.")]
	[return: Description("Instance of <code>Article[]</code> object")]
	Article[] GetLastChanged([Description("API Key.")] Guid key, [Description("Data ostatniej zmiany. \nDate of last modification from.")] DateTime dateFrom);


	/// <summary>
	/// Zwraca listę artykułów które zostały utworzone w zadanym przedziale czasowym.
	/// Returns a list of Articles that were created in the specified time interval.
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="dateFrom">Data utworzenia od. Date of creation from.</param>
	/// <param name="dateTo">Data utworzenia do. Date of creation to.</param>
	/// <returns>Return articles</returns>
	[OperationContract]
	[Description("Zwraca listę artykułów które zostały utworzone w zadanym przedziale czasowym. \nReturns a list of Articles that were created in the specified time interval.")]
	[return: Description("Instance of <code>Article[]</code> object")]
	Article[] GetByDateCreatedRange([Description("API Key.")] Guid key, [Description("Data utworzenia od. \nDate of creation from.")] DateTime dateFrom, [Description("Data utworzenia do. \nDate of creation to.")] DateTime dateTo);

	/// <summary>
	/// Zwraca listę artykułów dla podanej listy Id.
	/// Returns a list of Articles for the given list Id
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="ids">Lista ID artykułów. List of Article Id's.</param>
	/// <returns>Return Articles</returns>
	[OperationContract]
	[Description("Zwraca listę artykułów dla podanej listy Id. \nReturns a list of Articles for the given list Id")]
	[return: Description("Instance of <code>Article[]</code> object")]
	Article[] GetListForIds([Description("API Key.")] Guid key, [Description("Lista ID artykułów. \nList of Article Id's.")] string[] ids);

	/// <summary>
	/// Zwraca listę artykułów dla podanej listy EspiroId.
	/// Returns a list of Articles for the given list EspioId's 
	/// </summary>
	/// <param name="key">API Key</param>
	/// <param name="ids">Lista ID artykułów. List of Article EspioId's.</param>
	/// <returns>Return Articles</returns>
	[OperationContract]
	[Description("Zwraca listę artykułów dla podanej listy EspiroId. \nReturns a list of Articles for the given list EspioId's")]
	[return: Description("Instance of <code>Article[]</code> object")]
	Article[] GetListForEspiroIds([Description("API Key.")] Guid key, [Description("Lista ID artykułów. \nList of Article EspioId's.")] Guid[] ids);
}
