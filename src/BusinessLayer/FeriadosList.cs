/*
 * Specializes DLFeriadosList to hold Feriados items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class FeriadosList : QuabeLor.SIGEv2.EntityLists.DLFeriadosList<Feriados>
    {
        public FeriadosList()
            : base(Server.Database)
        {
        }
    }
}
