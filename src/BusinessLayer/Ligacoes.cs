/*
 * Gives DLLigacoes a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Ligacoes : QuabeLor.SIGEv2.Entitys.DLLigacoes
    {
        public Ligacoes()
            : base(Server.Database)
        {
        }
    }
}
