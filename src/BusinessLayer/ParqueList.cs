/*
 * Specializes DLParqueList to hold Parque items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ParqueList : QuabeLor.SIGEv2.EntityLists.DLParqueList<Parque>
    {
        public ParqueList()
            : base(Server.Database)
        {
        }
    }
}
