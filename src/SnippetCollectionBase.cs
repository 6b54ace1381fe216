using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Logging;

namespace Welririx.Core.Snippets
{
    /// <summary>
    /// Component SnippetCollectionBase.
    /// </summary>
	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class SnippetCollectionBase : ComponentCollection, ISnippetCollectionBase 
    {

        SnippetBase.SnippetBaseData _snippetBaseData = new SnippetBase.SnippetBaseData();

        /// <summary>
        /// Returns a new instance of class SnippetCollectionBase
        /// </summary>
        /// <exclude />
        public SnippetCollectionBase()
        {
            m_sTableName = "SNIPPET";

            this.KeyColumns.Add(new DBRef(this.m_sTableName, "SNIPPETKEY"));

            this.SetDefaultValues();


        }
        /// <summary>
        /// Returns a new instance of class SnippetCollectionBase
        /// </summary>
        /// <exclude />
        public SnippetCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context) 
        {
            this.m_sTableName = "SNIPPET";

			this.KeyColumns.Add(new DBRef(this.m_sTableName, "SNIPPETKEY"));

            this.SetDefaultValues();

        }

        /// <exclude />
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Core.Snippets.Snippet";
            }
        }
		                
        /// <summary>
        /// Sets or retrieves Snippet Key.
        /// </summary>
        public virtual int SnippetKey
        {
            get
            {
                return this._snippetBaseData.SNIPPETKEY;
            }
			set
			{

				bool dirtyFlag = false;
				bool raisedEvent = false;
				
				if (this._snippetBaseData.SNIPPETKEY != value)
				{
					this._snippetBaseData.SetDirty("SNIPPETKEY");
					raisedEvent = true;
					this.IsValid = false;
					IsLoaded = false;
					dirtyFlag = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._snippetBaseData.SetNull("SNIPPETKEY");
					this._snippetBaseData.SNIPPETKEY = NullDefault.IntDefault;
				}	
				else
				{
					this._snippetBaseData.SetNotNull("SNIPPETKEY");
					this._snippetBaseData.SNIPPETKEY = value;
				}

				if (dirtyFlag == true)
                {
                    this.NotifyParent();
                }	
				
				if (raisedEvent == true)
				{
					this.InternalOnPropertyChanged("SNIPPETKEY", this._snippetBaseData.SNIPPETKEY);
				}

			}


        }

        /// <summary>
        /// Returns the license code for the underlying component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }


        /// <exclude />
        [ClientVisibility(ClientVisibility.VisibilityLevel.PropertyOnly)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                    return this._snippetBaseData;
            
            }
        }


        /// <exclude />
        public override object GetDataValue(string name)
        {
            object oData = null;


            switch (name.ToUpper())
            {
			    case "SNIPPETKEY":
			        oData = this._snippetBaseData.SNIPPETKEY;
			        break;

				default:
                    //We don't have this data, send to parent
                    oData = base.GetDataValue(name);
                    break;
            }

            return oData;


        }

        /// <exclude />
        public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
        {
            return SnippetBase.GetSchemaTable(out oTable);
        }


        /// <exclude />
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;

            return SnippetBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Sets the value of the data using the specified name.
        /// </summary>
        /// <param name="name">Case in-sensitive name of the data.</param>
        /// <param name="value">Data to set</param>
        /// <exception cref="Welririx.Core.Logging.LogException">An unrecoverable error occurred.</exception>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
			    case "SNIPPETKEY":

                    if (value is int) 
                    {

                        if ((int)value != this._snippetBaseData.SNIPPETKEY)
                        {
                            this._snippetBaseData.SetDirty("SNIPPETKEY");
                                IsValid = false;
                                IsLoaded = false;

							this._snippetBaseData.SNIPPETKEY = (int)value;
						    
						    
						    
						    this.NotifyParent();
						    
						    
						
						
						    this.InternalOnPropertyChanged("SNIPPETKEY", this._snippetBaseData.SNIPPETKEY);

						}

                        if (Component.IsEmptyValue(value))
				        {
					        this._snippetBaseData.SetNull("SNIPPETKEY");
				        }
                        else
				        {
					        this._snippetBaseData.SetNotNull("SNIPPETKEY");
				        }
                        
                    }
                    else
                    {
						oResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
			        break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
            }
			return oResult;


        }

        /// <exclude />
        public override void SetDefaultValues()
        {
			this._snippetBaseData.ADDBY = NullDefault.StringDefault;
			this._snippetBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._snippetBaseData.CATEGORY = NullDefault.IntDefault;
			this._snippetBaseData.CODE = NullDefault.StringDefault;
			this._snippetBaseData.DESCRIPTION = NullDefault.StringDefault;
			this._snippetBaseData.MODBY = NullDefault.StringDefault;
			this._snippetBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._snippetBaseData.NAME = NullDefault.StringDefault;
			this._snippetBaseData.SNIPPETKEY = NullDefault.IntDefault;
	        base.SetDefaultValues();
		}
    }
}
