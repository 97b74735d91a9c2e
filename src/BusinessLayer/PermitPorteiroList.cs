/*
 * Specializes DLPermitPorteiroList to hold PermitPorteiro items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitPorteiroList : QuabeLor.SIGEv2.EntityLists.DLPermitPorteiroList<PermitPorteiro>
    {
        public PermitPorteiroList()
            : base(Server.Database)
        {
        }
    }
}
