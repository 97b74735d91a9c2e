/*
 * Specializes DLFotosSyncList to hold FotosSync items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class FotosSyncList : QuabeLor.SIGEv2.EntityLists.DLFotosSyncList<FotosSync>
    {
        public FotosSyncList()
            : base(Server.Database)
        {
        }
    }
}
