/*
 * Gives DLHorarioAssociacao a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioAssociacao : QuabeLor.SIGEv2.Entitys.DLHorarioAssociacao
    {
        public HorarioAssociacao()
            : base(Server.Database)
        {
        }
    }
}
