/*
 * An exception that carries the PData it concerns, along with a subject, error number, error text
 * and comment. The three constructors just pass the message and inner exception to Exception.
 */
using System;

namespace ModelSolver
{
	public class PDataException : Exception
	{
		public PData ExceptingPData { get; set; }
		public string Subject       { get; set; }
		public int No               { get; set; }
		public string Error         { get; set; }
		public string Comment       { get; set; }

		#region Depricated
		public string Application   { get; set; }
		public string Activity      { get; set; }
		#endregion

		public PDataException() {}
		public PDataException(string msg) : base(msg) {}
		public PDataException(string msg, Exception innerException): base(msg,innerException) {}
	}
}
