/*
 * Specializes DLAutoVoltasList to hold AutoVoltas items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoVoltasList : QuabeLor.SIGEv2.EntityLists.DLAutoVoltasList<AutoVoltas>
    {
        public AutoVoltasList()
            : base(Server.Database)
        {
        }
    }
}
