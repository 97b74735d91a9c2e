/*
 * Gives DLPeriodosRef a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PeriodosRef : QuabeLor.SIGEv2.Entitys.DLPeriodosRef
    {
        public PeriodosRef()
            : base(Server.Database)
        {
        }
    }
}
