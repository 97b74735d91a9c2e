/*
 * Holds one record of eleven bool flags, four ints and three strings, bound to a DB handle through
 * CreateDatabase. The one-argument constructor attaches only the handle, leaving every flag false,
 * every int 0 and every string null. The long constructor attaches the handle and forwards all
 * eighteen values to Init, which attaches the handle again and copies them into fields; Init can
 * also be called alone to refill an instance. Properties are virtual pass-throughs with no
 * validation or derived state.
 */
namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRelatorios : DLEntityBase
    {
        // Fields
        private bool _Configuracoes;
        /// <summary>
        /// Datas is an int, unlike most neighbouring fields, which are bools, so it holds whatever
        /// whole number the caller stores rather than a two-way switch.
        /// </summary>
        private int _Datas;
        private bool _FiltroPostos;
        private bool _FiltrosFamilias;
        private bool _FiltrosIncGestor;
        private bool _FiltrosIncMaquinasVend;
        private bool _FiltrosKiosk;
        private bool _FiltrosTodosPostos;
        private string _Formulas;
        private int _GrupoID;
        /// <summary>
        /// ListPosition is stored exactly as given, and nothing in this class keeps it unique or
        /// contiguous across records.
        /// </summary>
        private int _ListPosition;
        private string _Nome;
        private string _NomeFicheiro;
        private bool _Opcoes;
        private bool _Ordenacao;
        private bool _ProcessFilter;
        private int _RelatorioID;
        private bool _Utilizadores;

        // Methods

        public DLRelatorios(DB Database)
        {
            // Nothing but the handle is set, so a report built this way has RelatorioID 0, a null
            // Nome and NomeFicheiro, and every filter flag false until assigned.
            CreateDatabase(Database);
        }
        public DLRelatorios(DB Database,
        bool Configuracoes,
        int Datas,
        bool FiltroPostos,
        bool FiltrosFamilias,
        bool FiltrosIncGestor,
        bool FiltrosIncMaquinasVend,
        bool FiltrosKiosk,
        bool FiltrosTodosPostos,
        string Formulas,
        int GrupoID,
        int ListPosition,
        string Nome,
        string NomeFicheiro,
        bool Opcoes,
        bool Ordenacao,
        bool ProcessFilter,
        int RelatorioID,
        bool Utilizadores)
        {
            CreateDatabase(Database);
            // Eleven of the eighteen values are bools and four are ints, so a misordered argument
            // compiles without error. For example, swapping FiltrosKiosk and FiltrosTodosPostos
            // would silently exchange the two flags, so keep this list aligned with Init's
            // signature.
            Init(Database,
        Configuracoes,
        Datas,
        FiltroPostos,
        FiltrosFamilias,
        FiltrosIncGestor,
        FiltrosIncMaquinasVend,
        FiltrosKiosk,
        FiltrosTodosPostos,
        Formulas,
        GrupoID,
        ListPosition,
        Nome,
        NomeFicheiro,
        Opcoes,
        Ordenacao,
        ProcessFilter,
        RelatorioID,
        Utilizadores);
        }
        // Properties
        public virtual bool Configuracoes
        {
            set { this._Configuracoes = value; }
            get { return _Configuracoes; }
        }
        public virtual int Datas
        {
            set { this._Datas = value; }
            get { return _Datas; }
        }
        public virtual bool FiltroPostos
        {
            set { this._FiltroPostos = value; }
            get { return _FiltroPostos; }
        }
        public virtual bool FiltrosFamilias
        {
            set { this._FiltrosFamilias = value; }
            get { return _FiltrosFamilias; }
        }
        public virtual bool FiltrosIncGestor
        {
            set { this._FiltrosIncGestor = value; }
            get { return _FiltrosIncGestor; }
        }
        public virtual bool FiltrosIncMaquinasVend
        {
            set { this._FiltrosIncMaquinasVend = value; }
            get { return _FiltrosIncMaquinasVend; }
        }
        public virtual bool FiltrosKiosk
        {
            set { this._FiltrosKiosk = value; }
            get { return _FiltrosKiosk; }
        }
        public virtual bool FiltrosTodosPostos
        {
            set { this._FiltrosTodosPostos = value; }
            get { return _FiltrosTodosPostos; }
        }
        public virtual string Formulas
        {
            set { this._Formulas = value; }
            get { return _Formulas; }
        }
        public virtual int GrupoID
        {
            set { this._GrupoID = value; }
            get { return _GrupoID; }
        }
        public virtual int ListPosition
        {
            set { this._ListPosition = value; }
            get { return _ListPosition; }
        }
        public virtual string Nome
        {
            set { this._Nome = value; }
            get { return _Nome; }
        }
        public virtual string NomeFicheiro
        {
            set { this._NomeFicheiro = value; }
            get { return _NomeFicheiro; }
        }
        public virtual bool Opcoes
        {
            set { this._Opcoes = value; }
            get { return _Opcoes; }
        }
        public virtual bool Ordenacao
        {
            set { this._Ordenacao = value; }
            get { return _Ordenacao; }
        }
        public virtual bool ProcessFilter
        {
            set { this._ProcessFilter = value; }
            get { return _ProcessFilter; }
        }
        public virtual int RelatorioID
        {
            set { this._RelatorioID = value; }
            get { return _RelatorioID; }
        }
        public virtual bool Utilizadores
        {
            set { this._Utilizadores = value; }
            get { return _Utilizadores; }
        }

        /// <summary>
        /// Being virtual and called from the long constructor, an override of Init in a derived
        /// class runs before that class's constructor body.
        /// </summary>
        public virtual void Init(DB Database, bool Configuracoes, int Datas, bool FiltroPostos, bool FiltrosFamilias, bool FiltrosIncGestor, bool FiltrosIncMaquinasVend, bool FiltrosKiosk, bool FiltrosTodosPostos, string Formulas, int GrupoID, int ListPosition, string Nome, string NomeFicheiro, bool Opcoes, bool Ordenacao, bool ProcessFilter, int RelatorioID, bool Utilizadores)
        {
            this.CreateDatabase(Database);
            // Assignments go straight to the fields rather than through the virtual setters, so
            // property overrides receive no calls while Init runs.
            this._Configuracoes = Configuracoes;
            this._Datas = Datas;
            this._FiltroPostos = FiltroPostos;
            this._FiltrosFamilias = FiltrosFamilias;
            this._FiltrosIncGestor = FiltrosIncGestor;
            this._FiltrosIncMaquinasVend = FiltrosIncMaquinasVend;
            this._FiltrosKiosk = FiltrosKiosk;
            this._FiltrosTodosPostos = FiltrosTodosPostos;
            this._Formulas = Formulas;
            this._GrupoID = GrupoID;
            this._ListPosition = ListPosition;
            this._Nome = Nome;
            this._NomeFicheiro = NomeFicheiro;
            this._Opcoes = Opcoes;
            this._Ordenacao = Ordenacao;
            this._ProcessFilter = ProcessFilter;
            this._RelatorioID = RelatorioID;
            this._Utilizadores = Utilizadores;
        }

    }
}
