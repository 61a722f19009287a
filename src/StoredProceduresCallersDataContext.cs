/*
 * Calls three stored procedures through LINQ to SQL and returns their rows as typed objects. Each
 * public method carries a FunctionAttribute that names its procedure. ExecuteMethodCall reads that
 * attribute and the ParameterAttribute types by reflection from the calling method, runs the
 * procedure with the given arguments and returns the rows, which are cast to ISingleResult of the
 * matching result class. Each result class maps an id column and a name column onto private
 * fields. Warning 1591 is suppressed here and restored at the end of the file.
 */
#pragma warning disable 1591


namespace RalleTro.TTC.DocFlow.BE {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
    using BECommon = RalleTro.TTC.Common.BE;
    
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ttc_common")]
	public class StoredProceduresCallersDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// One attribute-based mapping source is shared by every instance, so the mapping built
		/// from these attributes is reused rather than rebuilt for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Конструкторы расширяемости
		/// <summary>
		/// Uses the ttc_commonConnectionString1 setting from Settings.Default. The other
		/// constructors take the connection, and optionally the mapping, from the caller.
		/// </summary>
		public StoredProceduresCallersDataContext() : 
				base(global::RalleTro.TTC.DocFlow.BE.Properties.Settings.Default.ttc_commonConnectionString1, mappingSource) {
		}
		
		public StoredProceduresCallersDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public StoredProceduresCallersDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		public StoredProceduresCallersDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public StoredProceduresCallersDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		#endregion

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.p_document_category_select_all")]
        public ISingleResult<p_document_category_select_allResult> p_document_category_select_all() {
            // GetCurrentMethod has to be called inside the mapped method itself, so that
            // ExecuteMethodCall finds this method's FunctionAttribute. Moving the call into a
            // helper would break the mapping.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<p_document_category_select_allResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.p_document_type_select_by_category_id")]
        public ISingleResult<p_document_type_select_by_category_idResult> p_document_type_select_by_category_id([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> document_category_id) {
            // A null category id is sent to the procedure as a database NULL.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), document_category_id);
            return ((ISingleResult<p_document_type_select_by_category_idResult>)(result.ReturnValue));
        }

        /// <summary>
        /// The C# method name differs from the procedure name; only the FunctionAttribute decides
        /// which procedure runs.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.p_document_type_select_all_by_category_id")]
        public ISingleResult<p_document_type_select_all_by_category_idResult> GetAllDocumentTypesByCategoryId([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> browsableOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> document_category_id) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), browsableOnly, document_category_id);
            return ((ISingleResult<p_document_type_select_all_by_category_idResult>)(result.ReturnValue));
        }
    }
	
	public partial class p_document_category_select_allResult
	{
		
		private System.Guid _id;
		
		private string _name;
		
		/// <summary>
		/// Storage makes LINQ to SQL write rows into _id and _name directly rather than through the
		/// setters. The id column is declared NOT NULL, while name may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(255)")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
	}
	
	public partial class p_document_type_select_by_category_idResult
	{
		
		/// <summary>
		/// Has the same id and name shape as the category result, but each procedure keeps its own
		/// result class.
		/// </summary>
		private System.Guid _id;
		
		private string _name;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(255)")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
	}
	
	public partial class p_document_type_select_all_by_category_idResult
	{
		
		private System.Guid _id;
		
		private string _name;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(255)")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
	}
}
#pragma warning restore 1591
