/*
 * Holds one DLFamilia record as virtual properties over private fields. The full constructor fills
 * them through Init after binding the DB.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLFamilia : DLEntityBase
    {
#region Constructor Methods
		public DLFamilia(DB Database)
        {
			this.CreateDatabase(Database);
        }

		public DLFamilia(DB Database, string Designação, int FamiliaID, decimal ValorIVA)
        {
			this.CreateDatabase(Database);
			Init(Database, Designação, FamiliaID, ValorIVA);
        }

        
#endregion

#region Public Properties

		/// <summary>
		/// The identifier contains non-ASCII letters, which C# allows; callers and reflection-based
		/// mapping must use the exact spelling.
		/// </summary>
		public virtual string Designação
        {
			get { return _Designação;}
			set { _Designação = value; }
        }

        private string _Designação;
		public virtual int FamiliaID
        {
			get { return _FamiliaID;}
			set { _FamiliaID = value; }
        }

        private int _FamiliaID;
		/// <summary>
		/// Stored as given, with no range or rounding applied.
		/// </summary>
		public virtual decimal ValorIVA
        {
			get { return _ValorIVA;}
			set { _ValorIVA = value; }
        }

        private decimal _ValorIVA;
        
#endregion



		public virtual void Init(DB Database, string Designação, int FamiliaID, decimal ValorIVA)
        {
			this.CreateDatabase(Database);
			_Designação = Designação;
			_FamiliaID = FamiliaID;
			_ValorIVA = ValorIVA;
        }
    }
}
