/*
 * Specializes DLfotocopiadorasList to hold fotocopiadoras items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class fotocopiadorasList : QuabeLor.SIGEv2.EntityLists.DLfotocopiadorasList<fotocopiadoras>
    {
        public fotocopiadorasList()
            : base(Server.Database)
        {
        }
    }
}
