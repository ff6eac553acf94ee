using MOM.External.API.Objects;
using System.ComponentModel;
using System.ServiceModel;

namespace MOM.External.API;

/// <summary>
/// Operations without a contractor id work on the default contractor of the API key: Get,
/// SaveAddress, RemoveAddress and GetContractorAddresses. The methods ending in ForContractor do
/// the same jobs but name the contractor with its string id. GetById and
/// GetContractorAddressesByContratorId take the Guid that Save returns instead. The contract and
/// operation names, including their spelling, are part of the published interface, so renaming any
/// of them breaks existing callers. Addresses are keyed by their own string id, given as aid,
/// separately from the owning contractor.
/// </summary>
[ServiceContract(Name = "api.external.contractors.json")]
[Description("")]
public interface IContractors
{
	/// <param name="key">API Key.</param>
	/// <param name="contractor">Contractor object.</param>
	/// <returns>Return espiro identifier of contractor.</returns>
	[OperationContract]
	[Description("Create or update contractor.")]
	[return: Description("Return espiro identifier of contractor.")]
	Guid Save([Description("API Key.")] Guid key, [Description("Contractor object.")] Contractor contractor);

	/// <param name="key">API Key.</param>
	/// <param name="id">Contractor id.</param>
	/// <returns>Instance of <code>Contractor</code> object</returns>
	[OperationContract]
	[Description("Get contractor from store.")]
	[return: Description("Instance of <code>Contractor</code> object")]
	Contractor GetForContractor([Description("API Key.")] Guid key, [Description("Contractor id.")] string id);

	/// <param name="key">API Key.</param>
	/// <returns>Instance of <code>Contractor</code> object</returns>
	[OperationContract]
	[Description("Get default contractor from store.")]
	[return: Description("Instance of <code>Contractor</code> object")]
	Contractor Get([Description("API Key.")] Guid key);

	/// <param name="key">API Key.</param>
	/// <param name="id">Contractor Espiro id.</param>
	/// <returns>Instance of <code>Contractor</code> object</returns>
	[OperationContract]
	[Description("Get contractor from store using espiro identifier.")]
	[return: Description("Instance of <code>Contractor</code> object")]
	Contractor GetById([Description("API Key.")] Guid key, [Description("Contractor Espiro id.")] Guid id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Contractor id.</param>
	/// <returns>Return <code>true</code> if contractor was found and removed.</returns>
	[OperationContract]
	[Description("Delete contractor.")]
	[return: Description("Return <code>true</code> if contractor was found and removed.")]
	bool Remove([Description("API Key.")] Guid key, [Description("Contractor id.")] string id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Contractor Espiro id.</param>
	/// <returns>Return <code>true</code> if contractor was found and removed.</returns>
	[OperationContract]
	[Description("Delete contractor using espiro identifier.")]
	[return: Description("Return <code>true</code> if contractor was found and removed.")]
	bool RemoveById([Description("API Key.")] Guid key, [Description("Contractor Espiro id.")] Guid id);

	/// <param name="key">API Key</param>
	/// <param name="id">Contractor id.</param>
	/// <param name="contractorAddress">Contractor address object</param>
	/// <returns>Return espiro identifier of contractor address.</returns>
	[OperationContract]
	[Description("Create or update contractor address.")]
	[return: Description("Return espiro identifier of contractor address.")]
	Guid SaveAddressForContractor([Description("API Key.")] Guid key, [Description("Contractor id.")] string id, [Description("Contractor address object.")] ContractorAddress contractorAddress);

	/// <param name="key">API Key</param>
	/// <param name="contractorAddress">Contractor address object</param>
	/// <returns>Return espiro identifier of contractor address.</returns>
	[OperationContract]
	[Description("Create or update contractor address for default Contractor.")]
	[return: Description("Return espiro identifier of contractor address.")]
	Guid SaveAddress([Description("API Key.")] Guid key, [Description("Contractor address object.")] ContractorAddress contractorAddress);

	/// <param name="key">API Key</param>
	/// <param name="id">Contractor id.</param>
	/// <param name="aid">Contractor address id.</param>
	/// <returns>Return <code>true</code> if contractor address was found and removed.</returns>
	[OperationContract]
	[Description("Delete contractor address.")]
	[return: Description("Return <code>true</code> if contractor address was found and removed.")]
	bool RemoveAddressForContractor([Description("API Key.")] Guid key, [Description("Contractor id.")] string id, [Description("Contractor address id.")] string aid);

	/// <param name="key">API Key</param>
	/// <param name="aid">Contractor address id.</param>
	/// <returns>Return <code>true</code> if contractor address was found and removed.</returns>
	[OperationContract]
	[Description("Delete contractor address for default Contractor.")]
	[return: Description("Return <code>true</code> if contractor address was found and removed.")]
	bool RemoveAddress([Description("API Key.")] Guid key, [Description("Contractor address id.")] string aid);


	/// <param name="key">API Key.</param>
	/// <param name="id">Contractor id.</param>
	/// <returns>Instance of list <code>ContractorAddress[]</code> object</returns>
	[OperationContract]
	[Description("Get contractor addresses from store by contractor id.")]
	[return: Description("Instance of list <code>ContractorAddress[]</code> object")]
	ContractorAddress[] GetContractorAddressesForContractor([Description("API Key.")] Guid key, [Description("Contractor id.")] string id);

	/// <param name="key">API Key.</param>
	/// <returns>Instance of list <code>ContractorAddress[]</code> object</returns>
	[OperationContract]
	[Description("Get contractor addresses from store by contractor default.")]
	[return: Description("Instance of list <code>ContractorAddress[]</code> object")]
	ContractorAddress[] GetContractorAddresses([Description("API Key.")] Guid key);

	/// <param name="key">API Key.</param>
	/// <param name="id">Contractor Espiro id.</param>
	/// <returns>Instance of <code>ContractorAddress[]</code> object</returns>
	[OperationContract]
	[Description("Get contractor addresses from store by contractor EspiroId.")]
	[return: Description("Instance of <code>ContractorAddress[]</code> object")]
	ContractorAddress[] GetContractorAddressesByContratorId([Description("API Key.")] Guid key, [Description("Contractor Espiro id.")] Guid id);

	/// <param name="key">API Key.</param>
	/// <param name="id">Contractor Address id.</param>
	/// <returns>Instance of <code>ContractorAddress</code> object</returns>
	[OperationContract]
	[Description("Get contractor address from store by adress Id.")]
	[return: Description("Instance of <code>ContractorAddress</code> object")]
	ContractorAddress GetContractorAddress([Description("API Key.")] Guid key, [Description("Contractor Address id.")] string id);

	/// <summary>
	/// Zwraca listę spółek powiązanych.
	/// Returns all related companies.
	/// </summary>
	/// <param name="key">API Key</param>
	/// <returns>Instance of <code>Contractor[]</code> object</returns>
	[OperationContract]
	[Description("Zwraca listę powiązanych spółek.\nReturns a list of related companies.")]
	[return: Description("Instance of <code>Contractor[]</code> object")]
	Contractor[] GetAllRelated([Description("API Key.")] Guid key);
}
