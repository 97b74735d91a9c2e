/*
 * Closes the generic base over VendingCfg and binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class VendingCfgList : DLVendingCfgList<VendingCfg>
	{
        public VendingCfgList()
            : base(Server.Database)
        {
        }
    }
}
