/*
 * Specializes DLNomencList to hold Nomenc items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class NomencList : QuabeLor.SIGEv2.EntityLists.DLNomencList<Nomenc>
    {
        public NomencList()
            : base(Server.Database)
        {
        }
    }
}
