/*
 * Two parameterless selections, one plain and one cached, for implementers.
 */
namespace SIGE2DL.DataLayer
{
	public interface IEntityListBase
	{
		void SelectRowAll();
		void SelectRowAllCached();
	}
}
