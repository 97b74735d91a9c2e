/*
 * Sits as an abstract layer between DLBase and every entity class. Its private Connection and
 * LocalTransaction start null and are out of reach of subclasses.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public abstract class DLEntityBase : DLBase
    {
        private DbConnection Connection = null;
        private DbTransaction LocalTransaction = null;
#region Constructor Methods

        protected DLEntityBase()
        {
        }
        
#endregion
    }
}
