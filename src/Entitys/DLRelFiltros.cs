/*
 * Carries one record of four strings and two ints bound to a DB handle. The long constructor
 * attaches the handle, and Init attaches it again before copying the six values into fields. The
 * properties read and write those fields unchanged, and the one-argument constructor leaves the
 * strings null and the ints 0.
 */
namespace QuabeLor.SIGEv2.Entitys
{
    public class DLRelFiltros : DLEntityBase
    {
        // Fields
        private string _Campo;
        private string _Criterio;
        private string _Designacao;
        private int _FiltroID;
        private string _Tabela;
        private int _Tipo;

        // Methods

        public DLRelFiltros(DB Database)
        {
            CreateDatabase(Database);
        }
        public DLRelFiltros(DB Database,
        string Campo,
        string Criterio,
        string Designacao,
        int FiltroID,
        string Tabela,
        int Tipo)
        {
            CreateDatabase(Database);
            // Campo, Criterio, Designacao and Tabela are all strings, and FiltroID and Tipo are
            // both ints, so a swapped argument still compiles; the order must match Init's
            // parameters.
            Init(Database,
        Campo,
        Criterio,
        Designacao,
        FiltroID,
        Tabela,
        Tipo);
        }
        // Properties
        public virtual string Campo
        {
            set { this._Campo = value; }
            get { return _Campo; }
        }
        public virtual string Criterio
        {
            set { this._Criterio = value; }
            get { return _Criterio; }
        }
        public virtual string Designacao
        {
            set { this._Designacao = value; }
            get { return _Designacao; }
        }
        public virtual int FiltroID
        {
            set { this._FiltroID = value; }
            get { return _FiltroID; }
        }
        public virtual string Tabela
        {
            set { this._Tabela = value; }
            get { return _Tabela; }
        }
        public virtual int Tipo
        {
            set { this._Tipo = value; }
            get { return _Tipo; }
        }

        public virtual void Init(DB Database, string Campo, string Criterio, string Designacao, int FiltroID, string Tabela, int Tipo)
        {
            this.CreateDatabase(Database);
            // Values are stored as given: a null string stays null, and no trimming or check is
            // applied.
            this._Campo = Campo;
            this._Criterio = Criterio;
            this._Designacao = Designacao;
            this._FiltroID = FiltroID;
            this._Tabela = Tabela;
            this._Tipo = Tipo;
        }

    }
}
