/*
 * Specializes DLPeriodosRefList to hold PeriodosRef items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PeriodosRefList : QuabeLor.SIGEv2.EntityLists.DLPeriodosRefList<PeriodosRef>
    {
        public PeriodosRefList()
            : base(Server.Database)
        {
        }
    }
}
