/*
 * Specializes DLkweb_geralList to hold kweb_geral items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class kweb_geralList : QuabeLor.SIGEv2.EntityLists.DLkweb_geralList<kweb_geral>
    {
        public kweb_geralList()
            : base(Server.Database)
        {
        }
    }
}
