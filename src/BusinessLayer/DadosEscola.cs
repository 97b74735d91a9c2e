/*
 * Gives DLDadosEscola a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class DadosEscola : QuabeLor.SIGEv2.Entitys.DLDadosEscola
    {
        public DadosEscola()
            : base(Server.Database)
        {
        }
    }
}
