using System;

namespace RalleTro.TTC.DocFlow.BE
{
	/// <summary>
	/// Класс, описывающий свойства вида документа по ИФНС
	/// </summary>
	[Serializable]
	public class DocumentTypeIfnsProperties
	{
		/// <summary>
		///  Код вида документа
		/// </summary>
		public Guid Id
		{
			get;
			set;
		}

		/// <summary>
		/// KND
		/// </summary>
		public string Knd
		{
			get;
			set;
		}

		/// <summary>
		/// Признак скрытия вида документа в различных продуктах
		/// </summary>
		public RalleTro.TTC.Common.BE.SupportedProductType HiddenInProducts
		{
			get;
			set;
		}

		/// <summary>
		/// Признак скрытия вида документа в Спринтере
		/// </summary>
		public bool IsHiddenInSprinter
		{
			get { return GetFlag(Common.BE.SupportedProductType.Sprinter); }
			set { SetFlag(Common.BE.SupportedProductType.Sprinter, value); }
		}

		/// <summary>
		/// Признак скрытия вида документа в Филере
		/// </summary>
		public bool IsHiddenInFiler
		{
			get { return GetFlag(Common.BE.SupportedProductType.Filer); }
			set { SetFlag(Common.BE.SupportedProductType.Filer, value); }
		}

		/// <summary>
		/// Признак скрытия вида документа в редакторе
		/// </summary>
		public bool IsHiddenInEditor
		{
			get { return GetFlag(Common.BE.SupportedProductType.Editor); }
			set { SetFlag(Common.BE.SupportedProductType.Editor, value); }
		}

		/// <summary>
		/// True only when every bit of product is set. A product value made of several bits needs
		/// all of them.
		/// </summary>
		private bool GetFlag(RalleTro.TTC.Common.BE.SupportedProductType product)
		{
			return (HiddenInProducts & product) == product;
		}

		/// <summary>
		/// Sets or clears only this product's bits. For example, hiding in Filer leaves the
		/// Sprinter and Editor flags unchanged.
		/// </summary>
		private void SetFlag(RalleTro.TTC.Common.BE.SupportedProductType product, bool value)
		{
			if (value)
			{
				HiddenInProducts |= product;
			}
			else
			{
				HiddenInProducts &= ~product;
			}
		}
	}
}
