/*
 * Gives DLAutoConstAutocarro a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoConstAutocarro : QuabeLor.SIGEv2.Entitys.DLAutoConstAutocarro
    {
        public AutoConstAutocarro()
            : base(Server.Database)
        {
        }
    }
}
