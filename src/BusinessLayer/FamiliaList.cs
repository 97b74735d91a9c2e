/*
 * Specializes DLFamiliaList for Familia items; Produto keeps one static instance for its Familia
 * lookups.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class FamiliaList : QuabeLor.SIGEv2.EntityLists.DLFamiliaList<Familia>
    {
        public FamiliaList()
            : base(Server.Database)
        {
        }
    }
}
