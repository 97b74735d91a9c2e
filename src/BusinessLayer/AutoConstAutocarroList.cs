/*
 * Specializes DLAutoConstAutocarroList to hold AutoConstAutocarro items and passes Server.Database
 * to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoConstAutocarroList : QuabeLor.SIGEv2.EntityLists.DLAutoConstAutocarroList<AutoConstAutocarro>
    {
        public AutoConstAutocarroList()
            : base(Server.Database)
        {
        }
    }
}
