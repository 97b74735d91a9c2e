/*
 * Specializes DLLevantamentoList to hold Levantamento items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class LevantamentoList : QuabeLor.SIGEv2.EntityLists.DLLevantamentoList<Levantamento>
    {
        public LevantamentoList()
            : base(Server.Database)
        {
        }
    }
}
