/*
 * Gives DLAutoAutocarro a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoAutocarro : QuabeLor.SIGEv2.Entitys.DLAutoAutocarro
    {
        public AutoAutocarro()
            : base(Server.Database)
        {
        }
    }
}
