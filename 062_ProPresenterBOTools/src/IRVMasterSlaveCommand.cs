/*
 * Contract for commands that render themselves as an XML string.
 */
using ProPresenter.BO.Tools.ProRemote;


namespace ProPresenter.BO.Tools
{
	public interface IRVMasterSlaveCommand
	{
		string GetXml();
	}
}
