/*
 * Holds one row of five values, three integer ids, a year and a designation, as a DLEntityBase
 * entity bound to a DB. Build it either with the DB alone and then assign the properties, or with
 * the full constructor, which passes every value on to Init.
 */
using SIGE2DL.DataLayer;

namespace QuabeLor.SIGEv2.Entitys
{
   public class DLVIEW3:DLEntityBase
   {
     #region Constructores

     public DLVIEW3(DB Database)
     {
       CreateDatabase(Database);
     }
     
     public DLVIEW3(DB Database, int Ano, string Designacao, int HorarioID, int ProfId, int TurmaId)      {
       CreateDatabase(Database);
       Init(Database, Ano, Designacao, HorarioID, ProfId, TurmaId);
     }
     #endregion Constructores

     #region Propriedades
	   private int _Ano;
	   public virtual int Ano
	   {
		   get { return _Ano; }
		   set { _Ano = value; }
	   }
	   private string _Designacao;
	   public virtual string Designacao
	   {
		   get { return _Designacao; }
		   set { _Designacao = value; }
	   }
	   private int _HorarioID;
	   public virtual int HorarioID
	   {
		   get { return _HorarioID; }
		   set { _HorarioID = value; }
	   }
	   private int _ProfId;
	   public virtual int ProfId
	   {
		   get { return _ProfId; }
		   set { _ProfId = value; }
	   }
	   private int _TurmaId;
	   public virtual int TurmaId
	   {
		   get { return _TurmaId; }
		   set { _TurmaId = value; }
	   }
     #endregion Propriedades

     #region Metodos
           /// <summary>
           /// Writes the backing fields directly, so an override of one of the virtual setters is
           /// not run during Init.
           /// </summary>
           public virtual void Init(DB Database, int Ano, string Designacao, int HorarioID, int ProfId, int TurmaId)  
           {    
         CreateDatabase(Database);
   		 _Ano = Ano;
		 _Designacao = Designacao;
		 _HorarioID = HorarioID;
		 _ProfId = ProfId;
		 _TurmaId = TurmaId;
		   }
     #endregion Metodos
   }
}
