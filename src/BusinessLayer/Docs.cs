/*
 * Gives DLDocs a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Docs : QuabeLor.SIGEv2.Entitys.DLDocs
    {
        public Docs()
            : base(Server.Database)
        {
        }
    }
}
