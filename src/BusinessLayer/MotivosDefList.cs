/*
 * Specializes DLMotivosDefList to hold MotivosDef items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class MotivosDefList : QuabeLor.SIGEv2.EntityLists.DLMotivosDefList<MotivosDef>
    {
        public MotivosDefList()
            : base(Server.Database)
        {
        }
    }
}
