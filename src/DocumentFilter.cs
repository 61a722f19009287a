/*
 * Plain data record for one document filter: an identifier, the filter category it belongs to, an
 * active flag, a name, and a field paired with an expression. It does no checking of its own and
 * accepts any value, including null strings.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
	public class DocumentFilter
	{
		private Guid _id;
		private Guid _documentFilterCategoryID;
		private bool _isActive;
		private string _name;
		private string _field;
		private string _expression;

		public Guid ID
		{
			get { return _id; }
			set { _id = value; }
		}

		public Guid DocumentFilterCategoryID
		{
			get { return _documentFilterCategoryID; }
			set { _documentFilterCategoryID = value; }
		}

		public bool IsActive
		{
			get { return _isActive; }
			set { _isActive = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Field
		{
			get { return _field; }
			set { _field = value; }
		}

		public string Expression
		{
			get { return _expression; }
			set { _expression = value; }
		}
	}
}
