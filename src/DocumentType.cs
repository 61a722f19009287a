/*
 * Describes a document kind by identifier, name, visibility, optional category, deleted flag and
 * tags. The six-argument constructor chains to the five-argument one and only adds tags.
 * Well-known kind identifiers are exposed as static readonly fields for comparison with Id.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
	/// <summary>
	/// Класс, описывающий сведения об виде документа
	/// </summary>
	public class DocumentType
	{
    public DocumentType(){}

    public DocumentType(Guid id, string name, bool browsable, Guid? categoryId, bool deleted)
		{
			Id = id;
			Name = name;
			Browsable = browsable;
			CategoryId = categoryId;
			// An empty category Guid is stored as null, so "no category" has a single form. For
			// example, passing Guid.Empty gives CategoryId == null, while any other Guid is kept
			// as given. The property setter does no such mapping.
			if (CategoryId == Guid.Empty)
				CategoryId = null;
			Deleted = deleted;
		}

		public DocumentType(Guid id, string name, bool browsable, Guid? categoryId, bool deleted, string tags)
      : this(id, name, browsable, categoryId, deleted)
		{
			Tags = tags;
		}

    #region константы

    public static readonly Guid RequisiteDocumentTypeId = new Guid("053C723F-9AF8-48A0-BCD4-C47AE9E88A3B"); //Сведения о налогоплательщике
    public static readonly Guid LettersDocumentTypeId = new Guid("DE32E466-F570-4AAA-AD52-BD51D841197E"); //Заявление, Ходатайство, Письмо (в свободной форме)
    public static readonly Guid WarrantTypeId = new Guid("dd66a2eb-d168-4575-a655-15b2b43f93b4"); //Доверенность
    public static readonly Guid InvoiceTypeId = new Guid("F03B35D6-8D51-40FB-B720-978EA17C0877"); //Счет-фактура
    public static readonly Guid CheckCalculatorTypeId = new Guid("8B8B6341-E990-4FA7-B991-40504C784A6F"); //Сведения о сумме НДС
    public static readonly Guid EditableWarrantTypeId = new Guid("0d84e0ca-e0f9-4873-ab28-a6374ed19ff4"); //Доверенность редактируемая
    public static readonly Guid RepresentativeWarrantTypeId = new Guid("63478B09-0787-45E0-b12c-E706403966CB"); //Доверенность представителя юр. лица
    #endregion

    #region свойства

    public string Tags { get;  set; }
    public Guid Id { get;  set; }
    public string Name { get;  set; }
    public bool Browsable { get;  set; }
    public Guid? CategoryId { get;  set; }
    public bool Deleted { get;  set; }

    #endregion
  }
}
