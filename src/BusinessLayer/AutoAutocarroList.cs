/*
 * Specializes DLAutoAutocarroList to hold AutoAutocarro items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoAutocarroList : QuabeLor.SIGEv2.EntityLists.DLAutoAutocarroList<AutoAutocarro>
    {
        public AutoAutocarroList()
            : base(Server.Database)
        {
        }
    }
}
