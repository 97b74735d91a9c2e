/*
 * Extends DLProduto with Familia and Iva lookups resolved against static lists shared by every
 * Produto instance; each list is filled with SelectRowAllCached on the first lookup that finds it
 * null and is not reloaded by this class afterwards.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Produto : QuabeLor.SIGEv2.Entitys.DLProduto
    {
        Familia _Familia;
        static FamiliaList listafamilias;
        public Produto()
            : base(Server.Database)
        {

        }
        public Familia Familia { get { return this.GetFamilia(); } }
        private Familia GetFamilia()
        {
            // A found Familia is cached per instance, but a miss returns null without caching, so
            // each later call scans the shared list again.
            if (this._Familia != null) return this._Familia; 
            if (listafamilias == null)
            {
                listafamilias = new FamiliaList();
                listafamilias.SelectRowAllCached();
            }
            // The first entry whose FamiliaID equals this product's FamiliaID wins.
            for (int i = 0; i < listafamilias.Count; i++)
                if (listafamilias[i].FamiliaID == this.FamiliaID)
                {
                    _Familia = listafamilias[i];
                    return _Familia;
                }
            return null;
        }
 
        tblIva _Iva;
        static tblIvaList listaivas;
        public tblIva Iva { get { return this.GetIva(); } }
        private tblIva GetIva()
        {
            // Same pattern as GetFamilia, keyed on IvaID against the shared tblIvaList.
            if (this._Iva != null) return this._Iva; 
            if (listaivas == null)
            {
                listaivas = new tblIvaList();
                listaivas.SelectRowAllCached();
            }
            for (int i = 0; i < listaivas.Count; i++)
                if (listaivas[i].IvaID == this.IvaID)
                {
                    _Iva = listaivas[i];
                    return _Iva;
                }
            return null;
        }

    }
}
