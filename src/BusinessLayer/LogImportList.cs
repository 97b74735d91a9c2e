/*
 * Specializes DLLogImportList to hold LogImport items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class LogImportList : QuabeLor.SIGEv2.EntityLists.DLLogImportList<LogImport>
    {
        public LogImportList()
            : base(Server.Database)
        {
        }
    }
}
