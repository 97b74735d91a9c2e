/*
 * Gives DLAutoPresencas a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoPresencas : QuabeLor.SIGEv2.Entitys.DLAutoPresencas
    {
        public AutoPresencas()
            : base(Server.Database)
        {
        }
    }
}
