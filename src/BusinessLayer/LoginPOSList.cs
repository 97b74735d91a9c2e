/*
 * Specializes DLLoginPOSList to hold LoginPOS items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class LoginPOSList : QuabeLor.SIGEv2.EntityLists.DLLoginPOSList<LoginPOS>
    {
        public LoginPOSList()
            : base(Server.Database)
        {
        }
    }
}
