/*
 * Specializes DLPermitMensagensSMSList to hold PermitMensagensSMS items and passes Server.Database
 * to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitMensagensSMSList : QuabeLor.SIGEv2.EntityLists.DLPermitMensagensSMSList<PermitMensagensSMS>
    {
        public PermitMensagensSMSList()
            : base(Server.Database)
        {
        }
    }
}
