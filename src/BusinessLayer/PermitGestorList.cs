/*
 * Specializes DLPermitGestorList to hold PermitGestor items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitGestorList : QuabeLor.SIGEv2.EntityLists.DLPermitGestorList<PermitGestor>
    {
        public PermitGestorList()
            : base(Server.Database)
        {
        }
    }
}
