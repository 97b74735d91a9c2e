/*
 * Gives DLAutoPercursos a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoPercursos : QuabeLor.SIGEv2.Entitys.DLAutoPercursos
    {
        public AutoPercursos()
            : base(Server.Database)
        {
        }
    }
}
