/*
 * Specializes DLPermitPosList to hold PermitPos items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.Entitys;
using QuabeLor.SIGEv2.EntityLists;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitPosList : QuabeLor.SIGEv2.EntityLists.DLPermitPosList<PermitPos>
    {
        public PermitPosList()
            : base(Server.Database)
        {
        }
    }
}
