/*
 * Gives DLHorarioDesig a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioDesig : QuabeLor.SIGEv2.Entitys.DLHorarioDesig
    {
        public HorarioDesig()
            : base(Server.Database)
        {
        }
    }
}
