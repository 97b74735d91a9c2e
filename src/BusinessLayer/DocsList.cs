/*
 * Specializes DLDocsList to hold Docs items and passes Server.Database to its base constructor.
 */
using QuabeLor.SIGEv2.Entitys;
using QuabeLor.SIGEv2.EntityLists;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class DocsList : QuabeLor.SIGEv2.EntityLists.DLDocsList<Docs>
    {
        public DocsList()
            : base(Server.Database)
        {
        }
    }
}
