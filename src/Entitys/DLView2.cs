/*
 * Carries one row of ten values, six integer fields and four decimal amounts, as a DLEntityBase
 * entity tied to a DB. An instance is filled either by assigning the virtual properties after the
 * one-argument constructor or by the full constructor, which passes everything to Init. Init also
 * calls CreateDatabase itself, so it can refill an existing instance against a given DB.
 */
using SIGE2DL.DataLayer;

namespace QuabeLor.SIGEv2.Entitys
{
   public class DLView2:DLEntityBase
   {
     #region Constructores

     public DLView2(DB Database)
     {
       CreateDatabase(Database);
     }
     
     public DLView2(DB Database, int Entregue, int LinhaID, int ProdutoID, int Qtd, int ReciboID, int UID, decimal ValorTotal, decimal ValorTotalSubs, decimal ValorUnitario, decimal ValorUnitarioSubs)      {
       CreateDatabase(Database);
       Init(Database, Entregue, LinhaID, ProdutoID, Qtd, ReciboID, UID, ValorTotal, ValorTotalSubs, ValorUnitario, ValorUnitarioSubs);
     }
     #endregion Constructores

     #region Propriedades
	   private int _Entregue;
	   public virtual int Entregue
	   {
		   get { return _Entregue; }
		   set { _Entregue = value; }
	   }
	   private int _LinhaID;
	   public virtual int LinhaID
	   {
		   get { return _LinhaID; }
		   set { _LinhaID = value; }
	   }
	   private int _ProdutoID;
	   public virtual int ProdutoID
	   {
		   get { return _ProdutoID; }
		   set { _ProdutoID = value; }
	   }
	   private int _Qtd;
	   public virtual int Qtd
	   {
		   get { return _Qtd; }
		   set { _Qtd = value; }
	   }
	   private int _ReciboID;
	   public virtual int ReciboID
	   {
		   get { return _ReciboID; }
		   set { _ReciboID = value; }
	   }
	   private int _UID;
	   public virtual int UID
	   {
		   get { return _UID; }
		   set { _UID = value; }
	   }
	   /// <summary>
	   /// The four amounts are decimal, so they keep exact base-ten values. Nothing here checks
	   /// that ValorTotal equals Qtd times ValorUnitario: Qtd 3 with ValorUnitario 2.50 is stored
	   /// with whatever ValorTotal the caller passes.
	   /// </summary>
	   private decimal _ValorTotal;
	   public virtual decimal ValorTotal
	   {
		   get { return _ValorTotal; }
		   set { _ValorTotal = value; }
	   }
	   private decimal _ValorTotalSubs;
	   public virtual decimal ValorTotalSubs
	   {
		   get { return _ValorTotalSubs; }
		   set { _ValorTotalSubs = value; }
	   }
	   private decimal _ValorUnitario;
	   public virtual decimal ValorUnitario
	   {
		   get { return _ValorUnitario; }
		   set { _ValorUnitario = value; }
	   }
	   private decimal _ValorUnitarioSubs;
	   public virtual decimal ValorUnitarioSubs
	   {
		   get { return _ValorUnitarioSubs; }
		   set { _ValorUnitarioSubs = value; }
	   }
     #endregion Propriedades

     #region Metodos
           /// <summary>
           /// Assigns backing fields rather than properties, so overridden setters in a subclass
           /// are skipped. Keep argument order exactly as in this eleven-parameter signature, since
           /// most values share the int type and a swap still compiles.
           /// </summary>
           public virtual void Init(DB Database, int Entregue, int LinhaID, int ProdutoID, int Qtd, int ReciboID, int UID, decimal ValorTotal, decimal ValorTotalSubs, decimal ValorUnitario, decimal ValorUnitarioSubs)  
           {    
         CreateDatabase(Database);
   		 _Entregue = Entregue;
		 _LinhaID = LinhaID;
		 _ProdutoID = ProdutoID;
		 _Qtd = Qtd;
		 _ReciboID = ReciboID;
		 _UID = UID;
		 _ValorTotal = ValorTotal;
		 _ValorTotalSubs = ValorTotalSubs;
		 _ValorUnitario = ValorUnitario;
		 _ValorUnitarioSubs = ValorUnitarioSubs;
		   }
     #endregion Metodos
   }
}
