/*
 * Holds one record of seven decimal amounts, two ints, two strings and two flags, bound to a DB
 * handle through the DLEntityBase CreateDatabase call. Both constructors attach the handle first.
 * The long one then passes every value to Init, which attaches the handle again and copies each
 * argument into its field, so Init can also refill an existing instance. The properties read and
 * write those fields directly, with no checks and no derived values.
 */
namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRefeicaoPreco : DLEntityBase
    {
        // Fields
        private bool _Activo;
        private bool _Deleted;
        private string _Ementa;
        private int _ID;
        /// <summary>
        /// The decimal fields hold exact base-10 values, so an amount such as 2.35 is stored
        /// without binary rounding.
        /// </summary>
        private decimal _MAluno;
        private decimal _MFunc;
        private decimal _Multa;
        private decimal _PAluno;
        private int _PeriodoID;
        private decimal _Pfunc;
        private decimal _Preco;
        private int _SubsidioID;
        private string _Tipo;

        // Methods

        public DLRefeicaoPreco(DB Database)
        {
            // Only the handle is attached here, and every field keeps its default (false, null, 0
            // and 0m), so Activo and Deleted read false and ID reads 0 until a setter or Init
            // runs.
            CreateDatabase(Database);
        }
        public DLRefeicaoPreco(DB Database,
        bool Activo,
        bool Deleted,
        string Ementa,
        int ID,
        decimal MAluno,
        decimal MFunc,
        decimal Multa,
        decimal PAluno,
        int PeriodoID,
        decimal Pfunc,
        decimal Preco,
        int SubsidioID,
        string Tipo)
        {
            // CreateDatabase is called here and again as Init's first step, so on this path it
            // runs twice with the same handle.
            CreateDatabase(Database);
            // Arguments are matched by position. Ementa and Tipo are both strings, and the seven
            // decimals share one type, so swapping two of them still compiles; keep this order in
            // step with Init's parameter list when adding a column.
            Init(Database,
        Activo,
        Deleted,
        Ementa,
        ID,
        MAluno,
        MFunc,
        Multa,
        PAluno,
        PeriodoID,
        Pfunc,
        Preco,
        SubsidioID,
        Tipo);
        }
        // Properties
        public virtual bool Activo
        {
            set { this._Activo = value; }
            get { return _Activo; }
        }
        public virtual bool Deleted
        {
            set { this._Deleted = value; }
            get { return _Deleted; }
        }
        public virtual string Ementa
        {
            set { this._Ementa = value; }
            get { return _Ementa; }
        }
        public virtual int ID
        {
            set { this._ID = value; }
            get { return _ID; }
        }
        public virtual decimal MAluno
        {
            set { this._MAluno = value; }
            get { return _MAluno; }
        }
        public virtual decimal MFunc
        {
            set { this._MFunc = value; }
            get { return _MFunc; }
        }
        public virtual decimal Multa
        {
            set { this._Multa = value; }
            get { return _Multa; }
        }
        public virtual decimal PAluno
        {
            set { this._PAluno = value; }
            get { return _PAluno; }
        }
        public virtual int PeriodoID
        {
            set { this._PeriodoID = value; }
            get { return _PeriodoID; }
        }
        public virtual decimal Pfunc
        {
            set { this._Pfunc = value; }
            get { return _Pfunc; }
        }
        public virtual decimal Preco
        {
            set { this._Preco = value; }
            get { return _Preco; }
        }
        public virtual int SubsidioID
        {
            set { this._SubsidioID = value; }
            get { return _SubsidioID; }
        }
        public virtual string Tipo
        {
            set { this._Tipo = value; }
            get { return _Tipo; }
        }

        /// <summary>
        /// Init is public and virtual, so an override in a derived class is what the long
        /// constructor calls, and it runs before that derived constructor's body.
        /// </summary>
        public virtual void Init(DB Database, bool Activo, bool Deleted, string Ementa, int ID, decimal MAluno, decimal MFunc, decimal Multa, decimal PAluno, int PeriodoID, decimal Pfunc, decimal Preco, int SubsidioID, string Tipo)
        {
            this.CreateDatabase(Database);
            // Fields are written directly, not through the virtual setters, so overridden property
            // setters are not called during Init.
            this._Activo = Activo;
            this._Deleted = Deleted;
            this._Ementa = Ementa;
            this._ID = ID;
            this._MAluno = MAluno;
            this._MFunc = MFunc;
            this._Multa = Multa;
            this._PAluno = PAluno;
            this._PeriodoID = PeriodoID;
            this._Pfunc = Pfunc;
            this._Preco = Preco;
            this._SubsidioID = SubsidioID;
            this._Tipo = Tipo;
        }

    }
}
