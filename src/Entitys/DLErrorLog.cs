/*
 * Holds one DLErrorLog entry as virtual properties over private fields. Both constructors bind the
 * DB through CreateDatabase. The full constructor passes its values to Init, which binds again and
 * assigns each field.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLErrorLog : DLEntityBase
    {
#region Constructor Methods
		public DLErrorLog(DB Database)
        {
			this.CreateDatabase(Database);
        }

		public DLErrorLog(DB Database, string ErrorDescription, int ErrorNumber, string ErrorSource, DateTime LogTime, string Message)
        {
			this.CreateDatabase(Database);
			Init(Database, ErrorDescription, ErrorNumber, ErrorSource, LogTime, Message);
        }

        
#endregion

#region Public Properties

		public virtual string ErrorDescription
        {
			get { return _ErrorDescription;}
			set { _ErrorDescription = value; }
        }

        private string _ErrorDescription;
		public virtual int ErrorNumber
        {
			get { return _ErrorNumber;}
			set { _ErrorNumber = value; }
        }

        private int _ErrorNumber;
		public virtual string ErrorSource
        {
			get { return _ErrorSource;}
			set { _ErrorSource = value; }
        }

        private string _ErrorSource;
		/// <summary>
		/// Holds only the time it is given; nothing here stamps the current time, and the DB-only
		/// constructor leaves it at DateTime.MinValue.
		/// </summary>
		public virtual DateTime LogTime
        {
			get { return _LogTime;}
			set { _LogTime = value; }
        }

        private DateTime _LogTime;
		public virtual string Message
        {
			get { return _Message;}
			set { _Message = value; }
        }

        private string _Message;
        
#endregion



		/// <summary>
		/// ErrorDescription, ErrorSource and Message are all strings in a row, so a misordered call
		/// compiles and silently swaps them.
		/// </summary>
		public virtual void Init(DB Database, string ErrorDescription, int ErrorNumber, string ErrorSource, DateTime LogTime, string Message)
        {
			this.CreateDatabase(Database);
			_ErrorDescription = ErrorDescription;
			_ErrorNumber = ErrorNumber;
			_ErrorSource = ErrorSource;
			_LogTime = LogTime;
			_Message = Message;
        }
    }
}
