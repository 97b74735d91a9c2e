/*
 * Gives DLMotivosDef a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class MotivosDef : QuabeLor.SIGEv2.Entitys.DLMotivosDef
    {
        public MotivosDef()
            : base(Server.Database)
        {
        }
    }
}
