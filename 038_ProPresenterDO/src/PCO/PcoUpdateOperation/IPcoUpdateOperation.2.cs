using System.Threading.Tasks;

namespace ProPresenter.DO.PCO.PcoUpdateOperation;

/// <summary>
/// Represents an operation that will attempt to update the notes for a given plan item stored on VelreRel.
/// </summary>
public interface IPcoUpdateOperation {
	/// <summary>
	/// Executes the operation to update the notes for a given plan item stored on VelreRel.
	/// </summary>
	/// <returns>The updated plan item.</returns>
	Task<PCOItem> ExecuteAsync();
}
