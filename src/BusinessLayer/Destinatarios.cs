/*
 * Gives DLDestinatarios a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Destinatarios : QuabeLor.SIGEv2.Entitys.DLDestinatarios
    {
        public Destinatarios()
            : base(Server.Database)
        {
        }
    }
}
