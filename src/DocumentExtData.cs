/*
 * Holds imported binary content and the name of the file it came from, keyed by an identifier.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
  public class DocumentExtData
  {
    private Guid _id;
    private byte[] _importedData;

    public Guid ID
    {
      get { return _id; }
      set { _id = value; }
    }

    public Guid DocumentID
    {
      // DocumentID is an alias of ID. Both read and write the same field, so setting one changes
      // the other.
      get { return ID; }
      set { ID = value; }
    }

		/// <summary>
		/// Двоичное содержимое
		/// </summary>
		public byte[] ImportedData
    {
      get { return _importedData; }
      set { _importedData = value; }
    }

		/// <summary>
		/// Имя файла из которого получено двоичное содержимое
		/// </summary>
		private string _importedFileName;
		public string ImportedFileName
		{
			get { return _importedFileName; }
			set { _importedFileName = value; }
		}
  }
}
