// *** WARNING: This is a generated file. ***

#pragma warning disable 1591

#region NameSpaceUsed

namespace Welririx.Core.Snippets
{
	using System;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

#endregion

	/// <summary>
	/// Base component for the CATEGORY table.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CategoryBase : Welririx.Core.Business.Component, ICategoryBase
	{
		#region Shared Variable Declaration
		/// <summary>
		/// Holds the schema table for the database entry for this table
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		#endregion

		#region Class Constructors
		CategoryBaseData _categoryData = new CategoryBaseData();
		/// <summary>
		/// Creates a new, empty category component.
		/// </summary>
		public CategoryBase() : base()
		{
			m_sTableName = "CATEGORY";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CATEGORYKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTCATKEY","CATEGORYKEY","CATEGORY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		public CategoryBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "CATEGORY";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CATEGORYKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTCATKEY","CATEGORYKEY","CATEGORY"));
			SetDefaultValues();
		}
		#endregion

		#region Record Class Methods
        #region Foreign Component Getters And Setters
		#region ParentCategory
		/// <summary>
		/// Gets or sets the parent category of this Category record.
		/// </summary>
		public virtual ICategory ParentCategory
		{
			get
			{
				if( CanAutoLoad( "PARENTCATKEY" ) ) LoadByKey();
				Result oResult;
				Welririx.Core.Business.IComponent componentInQuestion = null;
				
				if ((_categoryData.PARENTCATKEY == NullDefault.IntDefault) && IsValidating)
				{
					oResult = GetChild("Welririx.Core.Snippets.Category", "ParentCategory", ref componentInQuestion, false);
				}
				else
				{
					oResult = GetChild("Welririx.Core.Snippets.Category", "ParentCategory", ref componentInQuestion, true);
				}
				
				if (oResult[0].Code == RecordNotFound) //record was not found so we must create and set it
				{
					((ICategory) componentInQuestion).CategoryKey = _categoryData.PARENTCATKEY;
				}
				else if (componentInQuestion == null)
				{
					if (!IsValidating)
					{
						_categoryData.PARENTCATKEY = NullDefault.IntDefault;
					}
				}
				else
				{
					_categoryData.PARENTCATKEY = ((ICategory)componentInQuestion).CategoryKey;
					InternalOnPropertyChanged("PARENTCATKEY", _categoryData.PARENTCATKEY);
				}
				return (ICategory)componentInQuestion;
			}
			set
			{
				if( CanAutoLoad( "PARENTCATKEY" ) ) LoadByKey();
				bool raiseEvent = false;
				if(((value == null) && (_categoryData.PARENTCATKEY != NullDefault.IntDefault)) 
					|| ((value != null) && (_categoryData.PARENTCATKEY != value.CategoryKey) ))
				{
					_categoryData.SetDirty("PARENTCATKEY");
					raiseEvent = true;
				}
				if((value == null) || (value.CategoryKey == 0))
				{
					RemoveChild("Welririx.Core.Snippets.Category", "ParentCategory");
					_categoryData.PARENTCATKEY = 0;
					_categoryData.SetNull("PARENTCATKEY");
				}
				else
				{
					SetChild("Welririx.Core.Snippets.Category", "ParentCategory", value);
					_categoryData.PARENTCATKEY = value.CategoryKey;
					_categoryData.SetNotNull("PARENTCATKEY");
				}
				if (raiseEvent)
				{
					InternalOnPropertyChanged("PARENTCATKEY", _categoryData.PARENTCATKEY);
				}
			}
		}
		#endregion
		#endregion
		#region License Properties
		/// <summary>
		/// This returns the license ID for the product that the table linked with this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get { return "" ; }
		}
		#endregion
		
		/// <summary>
		/// This returns the underlying data store for this particular component.
		/// </summary>
	    [Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Server)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _categoryData;
			}
		}
		#region GetDataValue
		/// <summary>
		/// Routine to get a component data value by the data unit name
		/// </summary>
		/// <param name="name">Name of the data unit to be gotten</param>
		/// <returns>Data value as type in class's underlying storage</returns>
		public override object GetDataValue( string name )
		{
			object oRetVal = null;
			switch( name.ToUpper() )
			{
				case "ADDBY":
					if( CanAutoLoad(name) ) LoadByKey();
					oRetVal = _categoryData.ADDBY;
					break;
				case "ADDDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					oRetVal = _categoryData.ADDDTTM;
					break;
				case "CATEGORYKEY":
					oRetVal = _categoryData.CATEGORYKEY;
					break;
				case "DESCRIPTION":
					if( CanAutoLoad(name) ) LoadByKey();
					oRetVal = _categoryData.DESCRIPTION;
					break;
				case "MODBY":
					if( CanAutoLoad(name) ) LoadByKey();
					oRetVal = _categoryData.MODBY;
					break;
				case "MODDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					oRetVal = _categoryData.MODDTTM;
					break;
				case "NAME":
					if( CanAutoLoad(name) ) LoadByKey();
					oRetVal = _categoryData.NAME;
					break;
				case "PARENTCATKEY":
					if( CanAutoLoad(name) ) LoadByKey();
					oRetVal = _categoryData.PARENTCATKEY;
					break;
				case "PRODFAM":
					if( CanAutoLoad(name) ) LoadByKey();
					oRetVal = _categoryData.PRODFAM;
					break;
				default:
					oRetVal = base.GetDataValue(name);
					break;
			}
			
			return(oRetVal);
			}

		#endregion
		#region CheckAllRequired
		/// <summary>
		/// Check all of the NAME fields which are marked as required
		/// </summary>
		/// <returns>Result indicating if the operation was successful or had an error</returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			oResult = base.CheckAllRequired(); 
			  
			  if (IsNull("NAME"))
				{
					// NAME is a required field - please set it using Name=.
					oResult = oResult.Add(new Result(9311000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Name","Category"})));
				  }
				  
			return oResult;
			}

		#endregion
		#region CheckChildrenInDatabase
		/// <summary>
		/// Check that all of the children are held by the database
		/// </summary>
		/// <returns>Result indicating if the operation was successful or had an error</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
            Result oLocalResult = Result.Success;
            oResult = base.CheckChildrenInDatabase(); 
			  
			  if(ParentCategory != null) 
			  {
			  	oLocalResult = ParentCategory.CheckInDatabase();
			  	
			  	if(!oLocalResult.IsSuccess)
			  	{
			  		oResult = oResult.Add(new Result(9311001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ParentCategory"})));
			  		oResult = oResult.Add(oLocalResult);
			  	}
		  		else if(IsDirty("PARENTCATKEY") && !ParentCategory.IsEffective && ParentCategory.IsLoaded)
		  		{
			  		oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ParentCategory"})));
		  		}
		  		else
		  		{
		  			this.ParentCategory = this.ParentCategory;   
		  		}
			  }
			  
			return oResult;
			}

		#endregion
		#region Properties
		/// <summary>
		/// Property of CATEGORYKEY
		/// </summary>
		public virtual int CategoryKey
		{
			get
			{
				return _categoryData.CATEGORYKEY;
			}
			set
			{
				bool needToCallNotifyParent = false;
				bool raiseEvent = false;
				if(_categoryData.CATEGORYKEY != value)
				{
					_categoryData.SetDirty("CATEGORYKEY");
					raiseEvent = true;
					IsValid = false;
					IsLoaded = false;
					needToCallNotifyParent = true;
				}
				if(IsEmptyValue(value))
				{
					_categoryData.SetNull("CATEGORYKEY");
					_categoryData.CATEGORYKEY = NullDefault.IntDefault;
				}
				else
				{
					_categoryData.SetNotNull("CATEGORYKEY");
					_categoryData.CATEGORYKEY = value;
				}
				if (needToCallNotifyParent)
				{
					NotifyParent();
				}
				if (raiseEvent)
				{
					InternalOnPropertyChanged("CATEGORYKEY", _categoryData.CATEGORYKEY);
				}
			}
		}
		
		
		/// <summary>
		/// Property of DESCRIPTION
		/// </summary>
		public virtual string Description
		{
			get
			{
				if( CanAutoLoad( "DESCRIPTION" ) ) LoadByKey();
				return _categoryData.DESCRIPTION;
			}
			set
			{
				if( CanAutoLoad( "DESCRIPTION" ) ) LoadByKey();
				bool raiseEvent = false;
				if(_categoryData.DESCRIPTION != value)
				{
					_categoryData.SetDirty("DESCRIPTION");
					raiseEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_categoryData.SetNull("DESCRIPTION");
					_categoryData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					
					_categoryData.SetNotNull("DESCRIPTION");
					_categoryData.DESCRIPTION = value;
				}
				if (raiseEvent)
				{
					InternalOnPropertyChanged("DESCRIPTION", _categoryData.DESCRIPTION);
				}
			}
		}
		
		
		/// <summary>
		/// Property of NAME
		/// </summary>
		public virtual string Name
		{
			get
			{
				if( CanAutoLoad( "NAME" ) ) LoadByKey();
				return _categoryData.NAME;
			}
			set
			{
				if( CanAutoLoad( "NAME" ) ) LoadByKey();
				bool raiseEvent = false;
				if(_categoryData.NAME != value)
				{
					_categoryData.SetDirty("NAME");
					raiseEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_categoryData.SetNull("NAME");
					_categoryData.NAME = NullDefault.StringDefault;
				}
				else
				{
					
					_categoryData.SetNotNull("NAME");
					_categoryData.NAME = value;
				}
				if (raiseEvent)
				{
					InternalOnPropertyChanged("NAME", _categoryData.NAME);
				}
			}
		}
		
		
		/// <summary>
		/// Property of PRODFAM
		/// </summary>
		public virtual string ProductFamily
		{
			get
			{
				if( CanAutoLoad( "PRODFAM" ) ) LoadByKey();
				return _categoryData.PRODFAM;
			}
			set
			{
				if( CanAutoLoad( "PRODFAM" ) ) LoadByKey();
				bool raiseEvent = false;
				if(_categoryData.PRODFAM != value)
				{
					_categoryData.SetDirty("PRODFAM");
					raiseEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_categoryData.SetNull("PRODFAM");
					_categoryData.PRODFAM = NullDefault.StringDefault;
				}
				else
				{
					
					_categoryData.SetNotNull("PRODFAM");
					_categoryData.PRODFAM = value;
				}
				if (raiseEvent)
				{
					InternalOnPropertyChanged("PRODFAM", _categoryData.PRODFAM);
				}
			}
		}
		
		
		#endregion
		#region SetDataValue
		/// <summary>
		///  Routine to set a component data values by the data unit name.
		/// </summary>
		/// <param name="name">Name of the data unit to be set.</param>
		/// <param name="value">Value of the data unit to be set.</param>
		/// <returns>Result indicating if the operation was successful or had an error</returns>
		public override Result SetDataValue( string name, object value )
		{
			Result oResult = Result.Success;
			switch( name.ToUpper() )
			{
				case "ADDBY":
					if( CanAutoLoad(name) ) LoadByKey();
					if( value is string )
					{
						if((string)value != _categoryData.ADDBY)
						{
							_categoryData.SetDirty("ADDBY");
							_categoryData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",_categoryData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_categoryData.SetNull("ADDBY");
						}
						else
						{
						
							_categoryData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{"ADDBY", "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					if( value is DateTime )
					{
						if(((DateTime)value) != _categoryData.ADDDTTM)
						{
							_categoryData.SetDirty("ADDDTTM");
							_categoryData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_categoryData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_categoryData.SetNull("ADDDTTM");
						}
						else
						{
						
							_categoryData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{"ADDDTTM", "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "CATEGORYKEY":
					if( value is int )
					{
						if(((int)value) != _categoryData.CATEGORYKEY)
						{
							_categoryData.SetDirty("CATEGORYKEY");
							IsValid = false;
							IsLoaded = false;
							
							_categoryData.CATEGORYKEY = (int)value;
							NotifyParent();
							
							InternalOnPropertyChanged("CATEGORYKEY",_categoryData.CATEGORYKEY);
						}
						if(IsEmptyValue(value))
						{
							_categoryData.SetNull("CATEGORYKEY");
						}
						else
						{
						
							_categoryData.SetNotNull("CATEGORYKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{"CATEGORYKEY", "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "DESCRIPTION":
					if( CanAutoLoad(name) ) LoadByKey();
					if( value is string )
					{
						if((string)value != _categoryData.DESCRIPTION)
						{
							_categoryData.SetDirty("DESCRIPTION");
							_categoryData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION",_categoryData.DESCRIPTION);
						}
						if(IsEmptyValue(value))
						{
							_categoryData.SetNull("DESCRIPTION");
						}
						else
						{
						
							_categoryData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{"DESCRIPTION", "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if( CanAutoLoad(name) ) LoadByKey();
					if( value is string )
					{
						if((string)value != _categoryData.MODBY)
						{
							_categoryData.SetDirty("MODBY");
							_categoryData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",_categoryData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_categoryData.SetNull("MODBY");
						}
						else
						{
						
							_categoryData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{"MODBY", "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if( CanAutoLoad(name) ) LoadByKey();
					if( value is DateTime )
					{
						if(((DateTime)value) != _categoryData.MODDTTM)
						{
							_categoryData.SetDirty("MODDTTM");
							_categoryData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_categoryData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_categoryData.SetNull("MODDTTM");
						}
						else
						{
						
							_categoryData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{"MODDTTM", "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "NAME":
					if( CanAutoLoad(name) ) LoadByKey();
					if( value is string )
					{
						if((string)value != _categoryData.NAME)
						{
							_categoryData.SetDirty("NAME");
							_categoryData.NAME = (string)value;
							InternalOnPropertyChanged("NAME",_categoryData.NAME);
						}
						if(IsEmptyValue(value))
						{
							_categoryData.SetNull("NAME");
						}
						else
						{
						
							_categoryData.SetNotNull("NAME");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{"NAME", "System.String", Convert.ToString(value)}));
					}
					break;
				case "PARENTCATKEY":
					if( CanAutoLoad(name) ) LoadByKey();
					if( value is int )
					{
						if(((int)value) != _categoryData.PARENTCATKEY)
						{
							_categoryData.SetDirty("PARENTCATKEY");
							_categoryData.PARENTCATKEY = (int)value;
							InternalOnPropertyChanged("PARENTCATKEY",_categoryData.PARENTCATKEY);
						}
						if(IsEmptyValue(value))
						{
							_categoryData.SetNull("PARENTCATKEY");
						}
						else
						{
						
							_categoryData.SetNotNull("PARENTCATKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{"PARENTCATKEY", "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "PRODFAM":
					if( CanAutoLoad(name) ) LoadByKey();
					if( value is string )
					{
						if((string)value != _categoryData.PRODFAM)
						{
							_categoryData.SetDirty("PRODFAM");
							_categoryData.PRODFAM = (string)value;
							InternalOnPropertyChanged("PRODFAM",_categoryData.PRODFAM);
						}
						if(IsEmptyValue(value))
						{
							_categoryData.SetNull("PRODFAM");
						}
						else
						{
						
							_categoryData.SetNotNull("PRODFAM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{"PRODFAM", "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			
			return(oResult);
			}

		#endregion
		#region GetFKRelationships
		/// <summary>
		/// Get collection of foreign key relationship definitions for CategoryBase
		/// </summary>
		/// <param name="oFKRelationships">foreign key relationship definitions for CategoryBase</param>
		/// <returns>Result indicating if the operation was successful or had an error</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
			{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_CATEGORY_PARENTCAT1")) 
			{
				Welririx.Core.Data.CRelation crFK_CATEGORY_PARENTCAT = new Welririx.Core.Data.CRelation();
				crFK_CATEGORY_PARENTCAT.Name = "FK_CATEGORY_PARENTCAT";
				crFK_CATEGORY_PARENTCAT.FromProdFamAndTable = "Core.Snippets.CATEGORY";
				crFK_CATEGORY_PARENTCAT.FromKey = "PARENTCATKEY";
				crFK_CATEGORY_PARENTCAT.ToProdFamAndTable = "Core.Snippets.CATEGORY";
				crFK_CATEGORY_PARENTCAT.ToKey = "CATEGORYKEY";
				crFK_CATEGORY_PARENTCAT.CommonID = "CategoryParentCat";
				oFKRelationships.Add("FK_CATEGORY_PARENTCAT1", crFK_CATEGORY_PARENTCAT);
				
			}
			return oResult;
			}

		#endregion
		#region GetSchemaTable
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Routine for returning static table data that describes class' underlying database schema
		/// </summary>
		/// <param name="oTable">Schema of underlying table</param>
		/// <returns>Result indicating success or failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "CATEGORY";
						oTable.Owner = "Core_Snippets";
						oTable.CommonID = "Category";
						oTable.ProductFamily = "Core.Snippets";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Core.Snippets.Category";
						oTable.TableType = Welririx.Core.Data.TableType.Structural;
						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = "";
						oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",oADDBY);
						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = "GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",oADDDTTM);
						SchemaColumn oCATEGORYKEY = new SchemaColumn();
						oCATEGORYKEY.Name = "CATEGORYKEY";
						oCATEGORYKEY.CommonID = "CategoryKey";
						oCATEGORYKEY.DataType = "I";
						oCATEGORYKEY.ParentObject = oTable;
						oCATEGORYKEY.Length = 0;
						oCATEGORYKEY.UseSearchOrder = 0;
						oCATEGORYKEY.ShowSearchOrder = 0;
						oCATEGORYKEY.DefaultValue = "";
						oCATEGORYKEY.HasCheckConstraint = false;
						oCATEGORYKEY.Key = "PRIMARY";
						oCATEGORYKEY.RefTable = "ZEQ_CATEGORY";
						oTable.PrimaryKeyColl.Add("CATEGORYKEY");
						oTable.Columns.Add("CATEGORYKEY",oCATEGORYKEY);
						SchemaColumn oDESCRIPTION = new SchemaColumn();
						oDESCRIPTION.Name = "DESCRIPTION";
						oDESCRIPTION.CommonID = "Description";
						oDESCRIPTION.DataType = "N";
						oDESCRIPTION.ParentObject = oTable;
						oDESCRIPTION.Length = 0;
						oDESCRIPTION.UseSearchOrder = 2;
						oDESCRIPTION.ShowSearchOrder = 2;
						oDESCRIPTION.DefaultValue = "";
						oDESCRIPTION.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION",oDESCRIPTION);
						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = "";
						oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",oMODBY);
						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = "";
						oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",oMODDTTM);
						SchemaColumn oNAME = new SchemaColumn();
						oNAME.Name = "NAME";
						oNAME.CommonID = "Name";
						oNAME.DataType = "V";
						oNAME.ParentObject = oTable;
						oNAME.Length = 24;
						oNAME.UseSearchOrder = 1;
						oNAME.ShowSearchOrder = 1;
						oNAME.DefaultValue = "";
						oNAME.HasCheckConstraint = false;
						oTable.Columns.Add("NAME",oNAME);
						SchemaColumn oPARENTCATKEY = new SchemaColumn();
						oPARENTCATKEY.Name = "PARENTCATKEY";
						oPARENTCATKEY.CommonID = "ParentCategory";
						oPARENTCATKEY.DataType = "I";
						oPARENTCATKEY.ParentObject = oTable;
						oPARENTCATKEY.Length = 0;
						oPARENTCATKEY.UseSearchOrder = 0;
						oPARENTCATKEY.ShowSearchOrder = 0;
						oPARENTCATKEY.DefaultValue = "1";
						oPARENTCATKEY.HasCheckConstraint = false;
						oPARENTCATKEY.FKey = "Core.Snippets.CATEGORY";
						oPARENTCATKEY.FKeyAsCommonID = "Core.Snippets.Category";
						oPARENTCATKEY.FKeyColName = "CATEGORYKEY";
						oTable.Columns.Add("PARENTCATKEY",oPARENTCATKEY);
						SchemaColumn oPRODFAM = new SchemaColumn();
						oPRODFAM.Name = "PRODFAM";
						oPRODFAM.CommonID = "ProductFamily";
						oPRODFAM.DataType = "V";
						oPRODFAM.ParentObject = oTable;
						oPRODFAM.Length = 30;
						oPRODFAM.UseSearchOrder = 3;
						oPRODFAM.ShowSearchOrder = 3;
						oPRODFAM.DefaultValue = "";
						oPRODFAM.HasCheckConstraint = false;
						oTable.Columns.Add("PRODFAM",oPRODFAM);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return(oResult);
			}

		#endregion
		#region GetTableNameOfChildCollection
		/// <summary>
		///  Gets the database table name for a componentCollection for a FkCommonId for CategoryBase
		/// </summary>
		/// <param name="sFKCommonID">What is the name of the relationship to the collection? The Commond Id of the relationship to the component</param>
		/// <returns>Table name for the colleciton</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
		
			return null;
		}

		#endregion
		#region GetTheSchemaTable
		/// <summary>
		///  Returns the corresponding schema table for this component
		/// </summary>
		/// <param name="oTable">Schema for the underlying table</param>
		/// <returns>Result indicating success or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		#endregion
		#region SetDefaultValues
		/// <summary>
		/// Resets all column values to their null defaults.
		/// </summary>
		public override void SetDefaultValues() 
		{
			
				_categoryData.ADDBY = NullDefault.StringDefault;
			
				_categoryData.ADDDTTM = NullDefault.DateTimeDefault;
			
				_categoryData.CATEGORYKEY = NullDefault.IntDefault;
			
				_categoryData.DESCRIPTION = NullDefault.StringDefault;
			
				_categoryData.MODBY = NullDefault.StringDefault;
			
				_categoryData.MODDTTM = NullDefault.DateTimeDefault;
			
				_categoryData.NAME = NullDefault.StringDefault;
			
				_categoryData.PARENTCATKEY = NullDefault.IntDefault;
			
				_categoryData.PRODFAM = NullDefault.StringDefault;
			
			base.SetDefaultValues();
		}

		#endregion

		#endregion
		#region IComponentData implementation
		/// <summary>
		/// Actual underlying ComponentData for CategoryBase that can be serialized
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class CategoryBaseData : Welririx.Core.Business.ComponentData<CategoryBase.CategoryBaseData>
		{
			/// <summary>
			/// Default constructor.
			/// </summary>
			public CategoryBaseData()
				: base(9)
			{
			}
			/// <summary>
			/// ADDBY, string
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// ADDDTTM, DateTime
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// CATEGORYKEY, int
			/// </summary>
			public int CATEGORYKEY;
			/// <summary>
			/// DESCRIPTION, string
			/// </summary>
			public string DESCRIPTION;
			/// <summary>
			/// MODBY, string
			/// </summary>
			public string MODBY;
			/// <summary>
			/// MODDTTM, DateTime
			/// </summary>
			public System.DateTime MODDTTM;
			/// <summary>
			/// NAME, string
			/// </summary>
			public string NAME;
			/// <summary>
			/// PARENTCATKEY, int
			/// </summary>
			public int PARENTCATKEY;
			/// <summary>
			/// PRODFAM, string
			/// </summary>
			public string PRODFAM;
			/// <summary>
			/// Get column index for a column name
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int retIndex = -1;
				switch ( name.ToUpper())
				{
					case "ADDBY":
						retIndex = 0;
						break;
					case "ADDDTTM":
						retIndex = 1;
						break;
					case "CATEGORYKEY":
						retIndex = 2;
						break;
					case "DESCRIPTION":
						retIndex = 3;
						break;
					case "MODBY":
						retIndex = 4;
						break;
					case "MODDTTM":
						retIndex = 5;
						break;
					case "NAME":
						retIndex = 6;
						break;
					case "PARENTCATKEY":
						retIndex = 7;
						break;
					case "PRODFAM":
						retIndex = 8;
						break;
				}
				
				return retIndex;
				
			}
			
		
			/// <summary>
			/// Copy from one CategoryBaseData to another
			/// </summary>
			protected override void Copy(CategoryBase.CategoryBaseData from, CategoryBase.CategoryBaseData to)
			{	
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CATEGORYKEY = from.CATEGORYKEY;
				to.DESCRIPTION = from.DESCRIPTION;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.PARENTCATKEY = from.PARENTCATKEY;
				to.PRODFAM = from.PRODFAM;
			}
		}
		#endregion
	}
}
