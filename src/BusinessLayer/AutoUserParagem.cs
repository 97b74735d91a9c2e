/*
 * Gives DLAutoUserParagem a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoUserParagem : QuabeLor.SIGEv2.Entitys.DLAutoUserParagem
    {
        public AutoUserParagem()
            : base(Server.Database)
        {
        }
    }
}
