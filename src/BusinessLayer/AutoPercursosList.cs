/*
 * Specializes DLAutoPercursosList to hold AutoPercursos items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoPercursosList : QuabeLor.SIGEv2.EntityLists.DLAutoPercursosList<AutoPercursos>
    {
        public AutoPercursosList()
            : base(Server.Database)
        {
        }
    }
}
