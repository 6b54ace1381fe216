using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.DataAccess;
using DataFactory = Welririx.Core.Data.DataAccess.DataFactory;
using Welririx.Core.Attributes;
using Welririx.Core.Snippets;




namespace Welririx.Core.Snippets
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CategoryCollectionBase : ComponentCollection, ICategoryCollectionBase
    {
		#region Constructors
        
		public CategoryCollectionBase() : base()
		{
			m_sTableName = "CATEGORY";
			KeyColumns.Add( new DBRef( m_sTableName, "CATEGORYKEY" ) );
			ParentLinkages.Add(new DBParentLinkage("PARENTCATKEY", "CATEGORYKEY", "CATEGORY"));
			SetDefaultValues();
		}

		public CategoryCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CATEGORY";
			KeyColumns.Add( new DBRef( m_sTableName, "CATEGORYKEY" ) );
			ParentLinkages.Add(new DBParentLinkage("PARENTCATKEY", "CATEGORYKEY", "CATEGORY"));
			SetDefaultValues();
		}
        #endregion

		#region Properties

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Core.Snippets.Category";
			}
		}
		
        #region CATEGORYKEY Accessors
		public virtual Int32 CategoryKey
		{
			get
			{
				return _categoryBaseData.CATEGORYKEY;
			}
			set
			{
				bool isDirtyBeforeUpdate = false;
				bool originalIsDirty = false;
				if (_categoryBaseData.CATEGORYKEY != value)
				{
					_categoryBaseData.SetDirty("CATEGORYKEY");
					originalIsDirty = true;
					IsValid = false;
					IsLoaded = false;
					isDirtyBeforeUpdate = true;
				}

				if(IsEmptyValue(value))
				{
					_categoryBaseData.SetNull("CATEGORYKEY");
					_categoryBaseData.CATEGORYKEY = NullDefault.IntDefault;
				}
				else
				{
					_categoryBaseData.SetNotNull("CATEGORYKEY");
					_categoryBaseData.CATEGORYKEY = value;
				}

				if(isDirtyBeforeUpdate)
				{
					NotifyParent();
				}

				if( originalIsDirty )
				{								
					InternalOnPropertyChanged("CATEGORYKEY", _categoryBaseData.CATEGORYKEY);				
				}
			}
		}
        #endregion

        #region PARENTCATKEY Accessors
		public virtual Int32 ParentCategory
		{
			get
			{
				if (CanAutoLoad("PARENTCATKEY")) {LoadByKey();}
				return _categoryBaseData.PARENTCATKEY;
			}
			set
			{
				if (CanAutoLoad("PARENTCATKEY")) {LoadByKey();}
				bool originalIsDirty = false;
				if (_categoryBaseData.PARENTCATKEY != value)
				{
					_categoryBaseData.SetDirty("PARENTCATKEY");
					originalIsDirty = true;
				}

				if(IsEmptyValue(value))
				{
					_categoryBaseData.SetNull("PARENTCATKEY");
					_categoryBaseData.PARENTCATKEY = NullDefault.IntDefault;
				}
				else
				{
					_categoryBaseData.SetNotNull("PARENTCATKEY");
					_categoryBaseData.PARENTCATKEY = value;
				}

				if( originalIsDirty )
				{								
					InternalOnPropertyChanged("PARENTCATKEY", _categoryBaseData.PARENTCATKEY);				
				}
			}
		}
        #endregion

        #region SystemProperitesAccessors

		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.AccessViaPropertyOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _categoryBaseData;
			}
		}
        #endregion

		#endregion
		#region GetDataValue

		public override object GetDataValue(string name)
		{
			object objResult = null;

			switch(name.ToUpper())
			{
		
				case "CATEGORYKEY"://CATEGORYKEY
				{
					objResult = _categoryBaseData.CATEGORYKEY;
					break;
				}
		
				case "PARENTCATKEY"://PARENTCATKEY
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					objResult = _categoryBaseData.PARENTCATKEY;
					break;
				}
		
				default:
				{
					objResult = base.GetDataValue(name);
					break;
				}
			}				
			return objResult;
		}

		#endregion


        #region GetSchemaTable
        
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CategoryBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
		    return CategoryBase.GetSchemaTable(out oTable);
		}

        #endregion


		#region SetDataValue

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
		
				case "CATEGORYKEY"://CATEGORYKEY
				{
					if(value is System.Int32)
					{
						if((System.Int32)value != _categoryBaseData.CATEGORYKEY)
						{
							_categoryBaseData.SetDirty("CATEGORYKEY");
							IsValid = false;
							IsLoaded = false;

							_categoryBaseData.CATEGORYKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("CATEGORYKEY", _categoryBaseData.CATEGORYKEY);
						}

						if(IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("CATEGORYKEY");
						}
						else
						{
							_categoryBaseData.SetNotNull("CATEGORYKEY");
						}			
					}
					else
					{
					    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				}
		
				case "PARENTCATKEY"://PARENTCATKEY
				{
					if (CanAutoLoad("PARENTCATKEY")) {LoadByKey();}

					if(value is System.Int32)
					{
						if((System.Int32)value != _categoryBaseData.PARENTCATKEY)
						{
							_categoryBaseData.SetDirty("PARENTCATKEY");

							_categoryBaseData.PARENTCATKEY = (System.Int32)value;
							InternalOnPropertyChanged("PARENTCATKEY", _categoryBaseData.PARENTCATKEY);
						}

						if(IsEmptyValue(value))
						{
							_categoryBaseData.SetNull("PARENTCATKEY");
						}
						else
						{
							_categoryBaseData.SetNotNull("PARENTCATKEY");
						}			
					}
					else
					{
					    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}

					break;
				}
		
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}				
			return result;
		}
        #endregion
	


		#region SetDefaultValues

		/// <summary>
		/// This function will set the default values locally.
		/// </summary>
		public override void SetDefaultValues()//CategoryCollectionBase
		{
			_categoryBaseData.ADDBY = NullDefault.StringDefault;
			_categoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_categoryBaseData.CATEGORYKEY = NullDefault.IntDefault;
			_categoryBaseData.DESCRIPTION = NullDefault.StringDefault;
			_categoryBaseData.MODBY = NullDefault.StringDefault;
			_categoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_categoryBaseData.NAME = NullDefault.StringDefault;
			_categoryBaseData.PARENTCATKEY = NullDefault.IntDefault;
			_categoryBaseData.PRODFAM = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
		#endregion

		private CategoryBase.CategoryBaseData _categoryBaseData = new CategoryBase.CategoryBaseData();
	}
}
