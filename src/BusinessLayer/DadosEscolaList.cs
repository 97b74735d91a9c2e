/*
 * Specializes DLDadosEscolaList to hold DadosEscola items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class DadosEscolaList : QuabeLor.SIGEv2.EntityLists.DLDadosEscolaList<DadosEscola>
    {
        public DadosEscolaList()
            : base(Server.Database)
        {
        }
    }
}
