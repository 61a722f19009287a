/*
 * Serializable record describing a document filter category by identifier, name and description.
 */
using System;
using RalleTro.TTC.DocFlow.BE.Exceptions;

namespace RalleTro.TTC.DocFlow.BE
{
  [Serializable]
	public class DocumentFilterCategory
	{
    #region поля
		private Guid _id;
		private string _name;
		private string _description;

    /// <summary>
    /// These identifiers are readonly instance fields, not static ones. They are reached through an
    /// instance and serialized with every object.
    /// </summary>
    public readonly Guid NonformalizedLettersCategoryID = new Guid("B1551290-F6D0-4136-9740-66D2E06F8D6A");
    /// <summary>Настраиваемые фильтры для свободного формата</summary>
    public readonly Guid LettersVisualFiltersCategoryID = new Guid("78E9A89F-188B-4efb-B0DD-D92D9B0198A8");
    #endregion
    public Guid ID
		{
			get { return _id; }
			set { _id = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
    }
}
