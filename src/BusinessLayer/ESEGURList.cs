/*
 * Specializes DLESEGURList to hold ESEGUR items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ESEGURList : QuabeLor.SIGEv2.EntityLists.DLESEGURList<ESEGUR>
    {
        public ESEGURList()
            : base(Server.Database)
        {
        }
    }
}
