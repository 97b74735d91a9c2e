/*
 * Specializes DLPresençasList to hold Presenças items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PresençasList : QuabeLor.SIGEv2.EntityLists.DLPresençasList<Presenças>
    {
        public PresençasList()
            : base(Server.Database)
        {
        }
    }
}
