/*
 * Specializes DLErrorLogList to hold ErrorLog items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ErrorLogList : QuabeLor.SIGEv2.EntityLists.DLErrorLogList<ErrorLog>
    {
        public ErrorLogList()
            : base(Server.Database)
        {
        }
    }
}
