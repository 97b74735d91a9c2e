/*
 * Gives DLLevantamento a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Levantamento : QuabeLor.SIGEv2.Entitys.DLLevantamento
    {
        public Levantamento()
            : base(Server.Database)
        {
        }
    }
}
