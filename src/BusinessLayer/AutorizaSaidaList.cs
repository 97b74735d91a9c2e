/*
 * Specializes DLAutorizaSaidaList to hold AutorizaSaida items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutorizaSaidaList : QuabeLor.SIGEv2.EntityLists.DLAutorizaSaidaList<AutorizaSaida>
    {
        public AutorizaSaidaList()
            : base(Server.Database)
        {
        }
    }
}
