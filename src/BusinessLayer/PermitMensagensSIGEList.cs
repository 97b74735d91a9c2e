/*
 * Specializes DLPermitMensagensSIGEList to hold PermitMensagensSIGE items and passes
 * Server.Database to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitMensagensSIGEList : QuabeLor.SIGEv2.EntityLists.DLPermitMensagensSIGEList<PermitMensagensSIGE>
    {
        public PermitMensagensSIGEList()
            : base(Server.Database)
        {
        }
    }
}
