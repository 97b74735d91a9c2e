/*
 * Specializes DLDestinatariosList to hold Destinatarios items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class DestinatariosList : QuabeLor.SIGEv2.EntityLists.DLDestinatariosList<Destinatarios>
    {
        public DestinatariosList()
            : base(Server.Database)
        {
        }
    }
}
