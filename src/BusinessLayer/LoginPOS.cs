/*
 * Gives DLLoginPOS a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class LoginPOS : QuabeLor.SIGEv2.Entitys.DLLoginPOS
    {
        public LoginPOS() : base(Server.Database)
        {
        }
    }
}
