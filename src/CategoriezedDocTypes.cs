/*
 * Groups document types under their categories. The outer object holds a list of Category entries,
 * and each entry pairs a display name and a category result row with the document-type result rows
 * for that category. Both lists start empty rather than null, but the setters accept any
 * replacement, including null.
 */
using System.Collections.Generic;

namespace RalleTro.TTC.DocFlow.BE
{
	public class CategoriezedDocTypes
	{
		private List<Category> categories = new List<Category>();
		public List<Category> Categories
		{
			get
			{
				return this.categories;
			}
			set
			{
				this.categories = value;
			}
		}

		public class Category
		{
			private string categoryName ;
			private p_document_category_select_allResult categoryData = new p_document_category_select_allResult();
			private List<p_document_type_select_all_by_category_idResult> docTypes = new List<p_document_type_select_all_by_category_idResult>();

			public string CategoryName
			{
				get
				{
					return this.categoryName;
				}
				set
				{
					this.categoryName = value;
				}
			}
			public p_document_category_select_allResult CategoryData
			{
				get
				{
					return this.categoryData;
				}
				set
				{
					this.categoryData = value;
				}
			}
			public List<p_document_type_select_all_by_category_idResult> DocTypes
			{
				get
				{
					return this.docTypes;
				}
				set
				{
					this.docTypes = value;
				}
			}
		}
	}
}
