/*
 * Specializes DLPermitRefeitorioList to hold PermitRefeitorio items and passes Server.Database to
 * its base constructor.
 */
using QuabeLor.SIGEv2.Entitys;
using QuabeLor.SIGEv2.EntityLists;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitRefeitorioList : QuabeLor.SIGEv2.EntityLists.DLPermitRefeitorioList<PermitRefeitorio>
    {
        public PermitRefeitorioList()
            : base(Server.Database)
        {
        }
    }
}
