using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace Welririx.Core.Snippets
{
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class SnippetBase : Welririx.Core.Business.Component, ISnippetBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager
    {
        [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class SnippetBaseData : ComponentData<SnippetBase.SnippetBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int CATEGORY;
            public string CODE;
            public string DESCRIPTION;
            public string MODBY;
            public DateTime MODDTTM;
            public string NAME;
            public int SNIPPETKEY;
            public SnippetBaseData() : base(9)
            {
            }
            public override int GetColumnIndex(string name)
            {
                int result = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        result = 0;
                        break;
                    case "ADDDTTM":
                        result = 1;
                        break;
                    case "CATEGORY":
                        result = 2;
                        break;
                    case "CODE":
                        result = 3;
                        break;
                    case "DESCRIPTION":
                        result = 4;
                        break;
                    case "MODBY":
                        result = 5;
                        break;
                    case "MODDTTM":
                        result = 6;
                        break;
                    case "NAME":
                        result = 7;
                        break;
                    case "SNIPPETKEY":
                        result = 8;
                        break;
                }
                return result;
            }
            protected override void Copy(SnippetBase.SnippetBaseData from, SnippetBase.SnippetBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CATEGORY = from.CATEGORY;
                to.CODE = from.CODE;
                to.DESCRIPTION = from.DESCRIPTION;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NAME = from.NAME;
                to.SNIPPETKEY = from.SNIPPETKEY;
            }
        }
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private SnippetBase.SnippetBaseData _snippetBaseData = new SnippetBase.SnippetBaseData();
        public virtual Welririx.Core.Snippets.ICategory Category
        {
            get
            {
                if (CanAutoLoad("CATEGORY"))
                {
                    base.LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (this._snippetBaseData.CATEGORY == NullDefault.IntDefault && base.IsValidating)
                {
                    result = base.GetChild("Welririx.Core.Snippets.Category", "Category", ref component, false);
                }
                else
                {
                    result = base.GetChild("Welririx.Core.Snippets.Category", "Category", ref component, true);
                }
                if (result[0].Code == RecordNotFound)
                {
                    ((ICategory)component).CategoryKey = this._snippetBaseData.CATEGORY;
                }
                else
                {
                    if (component == null)
                    {
                        if (!base.IsValidating)
                        {
                            this._snippetBaseData.CATEGORY = NullDefault.IntDefault;
                        }
                    }
                    else
                    {
                        this._snippetBaseData.CATEGORY = ((ICategory)component).CategoryKey;
                        base.InternalOnPropertyChanged("CATEGORY", this._snippetBaseData.CATEGORY);
                    }
                }
                return (ICategory)component;
            }
            set
            {
                if (CanAutoLoad("CATEGORY"))
                {
                    base.LoadByKey();
                }
                bool raiseEvent = false;
                if (value == null && this._snippetBaseData.CATEGORY != NullDefault.IntDefault || (value != null && this._snippetBaseData.CATEGORY != value.CategoryKey))
                {
                    this._snippetBaseData.SetDirty("CATEGORY");
                    raiseEvent = true;
                }
                if (value == null || value.CategoryKey == 0)
                {
                    base.RemoveChild("Welririx.Core.Snippets.Category", "Category");
                    this._snippetBaseData.CATEGORY = 0;
                    this._snippetBaseData.SetNull("CATEGORY");
                }
                else
                {
                    base.SetChild("Welririx.Core.Snippets.Category", "Category", value);
                    this._snippetBaseData.CATEGORY = value.CategoryKey;
                    this._snippetBaseData.SetNotNull("CATEGORY");
                }
                if (raiseEvent)
                {
                    base.InternalOnPropertyChanged("CATEGORY", this._snippetBaseData.CATEGORY);
                }
            }
        }
        public virtual string Code
        {
            get
            {
                if (CanAutoLoad("CODE"))
                {
                    base.LoadByKey();
                }
                return this._snippetBaseData.CODE;
            }
            set
            {
                if (CanAutoLoad("CODE"))
                {
                    base.LoadByKey();
                }
                bool raiseEvent = false;
                if (this._snippetBaseData.CODE != value)
                {
                    this._snippetBaseData.SetDirty("CODE");
                    raiseEvent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._snippetBaseData.SetNull("CODE");
                    this._snippetBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    this._snippetBaseData.SetNotNull("CODE");
                    this._snippetBaseData.CODE = value;
                }
                if (raiseEvent)
                {
                    base.InternalOnPropertyChanged("CODE", this._snippetBaseData.CODE);
                }
            }
        }
        public virtual string Description
        {
            get
            {
                if (CanAutoLoad("DESCRIPTION"))
                {
                    base.LoadByKey();
                }
                return this._snippetBaseData.DESCRIPTION;
            }
            set
            {
                if (CanAutoLoad("DESCRIPTION"))
                {
                    base.LoadByKey();
                }
                bool raiseEvent = false;
                if (this._snippetBaseData.DESCRIPTION != value)
                {
                    this._snippetBaseData.SetDirty("DESCRIPTION");
                    raiseEvent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._snippetBaseData.SetNull("DESCRIPTION");
                    this._snippetBaseData.DESCRIPTION = NullDefault.StringDefault;
                }
                else
                {
                    this._snippetBaseData.SetNotNull("DESCRIPTION");
                    this._snippetBaseData.DESCRIPTION = value;
                }
                if (raiseEvent)
                {
                    base.InternalOnPropertyChanged("DESCRIPTION", this._snippetBaseData.DESCRIPTION);
                }
            }
        }
        public virtual string Name
        {
            get
            {
                if (CanAutoLoad("NAME"))
                {
                    base.LoadByKey();
                }
                return this._snippetBaseData.NAME;
            }
            set
            {
                if (CanAutoLoad("NAME"))
                {
                    base.LoadByKey();
                }
                bool raiseEvent = false;
                if (this._snippetBaseData.NAME != value)
                {
                    this._snippetBaseData.SetDirty("NAME");
                    raiseEvent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._snippetBaseData.SetNull("NAME");
                    this._snippetBaseData.NAME = NullDefault.StringDefault;
                }
                else
                {
                    this._snippetBaseData.SetNotNull("NAME");
                    this._snippetBaseData.NAME = value;
                }
                if (raiseEvent)
                {
                    base.InternalOnPropertyChanged("NAME", this._snippetBaseData.NAME);
                }
            }
        }
        [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._snippetBaseData;
            }
        }
        public virtual int SnippetKey
        {
            get
            {
                return this._snippetBaseData.SNIPPETKEY;
            }
            set
            {
                bool needToCallNotifyParent = false;
                bool raiseEvent = false;
                if (this._snippetBaseData.SNIPPETKEY != value)
                {
                    this._snippetBaseData.SetDirty("SNIPPETKEY");
                    raiseEvent = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    needToCallNotifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._snippetBaseData.SetNull("SNIPPETKEY");
                    this._snippetBaseData.SNIPPETKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._snippetBaseData.SetNotNull("SNIPPETKEY");
                    this._snippetBaseData.SNIPPETKEY = value;
                }
                if (needToCallNotifyParent)
                {
                    this.NotifyParent();
                }
                if (raiseEvent)
                {
                    base.InternalOnPropertyChanged("SNIPPETKEY", this._snippetBaseData.SNIPPETKEY);
                }
            }
        }
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }
        public SnippetBase() : base()
        {
            this.m_sTableName = "SNIPPET";
            base.KeyColumns.Add(new DBRef(this.m_sTableName, "SNIPPETKEY"));
            this.SetDefaultValues();
        }
        public SnippetBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "SNIPPET";
            base.KeyColumns.Add(new DBRef(this.m_sTableName, "SNIPPETKEY"));
            this.SetDefaultValues();
        }
        protected override Result CheckAllRequired()
        {
            Result result = Welririx.Core.Result.Success;
            Result localResult = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            if (this.Category != null)
            {
                localResult = this.Category.CheckRequiredIDs();
            }
            if (this.Category == null || this.Category.IsNullRec || base.IsNull("CATEGORY") || !localResult.IsSuccess)
            {
                result = result.Add(localResult);
                result = result.Add(new Result(9315000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]
                {
                    "Category",
                    "Snippet"
                })));
            }
            if (base.IsNull("NAME"))
            {
                result = result.Add(new Result(9315002L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]
                {
                    "Name",
                    "Snippet"
                })));
            }
            return result;
        }
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Welririx.Core.Result.Success;
            Result localResult = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            if (this.Category != null)
            {
                localResult = this.Category.CheckInDatabase();
                if (!localResult.IsSuccess)
                {
                    result = result.Add(new Result(9315001L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]
                    {
                        "Category"
                    })));
                    result = result.Add(localResult);
                }
                else
                {
                    if (this.IsDirty("CATEGORY") && !this.Category.IsEffective && this.Category.IsLoaded)
                    {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]
                        {
                            "Category"
                        })));
                    }
                    else
                    {
                        this.Category = this.Category;
                    }
                }
            }
            return result;
        }
        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._snippetBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._snippetBaseData.ADDDTTM;
                    break;
                case "CATEGORY":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._snippetBaseData.CATEGORY;
                    break;
                case "CODE":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._snippetBaseData.CODE;
                    break;
                case "DESCRIPTION":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._snippetBaseData.DESCRIPTION;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._snippetBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._snippetBaseData.MODDTTM;
                    break;
                case "NAME":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    result = this._snippetBaseData.NAME;
                    break;
                case "SNIPPETKEY":
                    result = this._snippetBaseData.SNIPPETKEY;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }
        public override Result SetDataValue(string name, object value)
        {
            Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._snippetBaseData.ADDBY)
                        {
                            this._snippetBaseData.SetDirty("ADDBY");
                            this._snippetBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", this._snippetBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._snippetBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._snippetBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.String", value);
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._snippetBaseData.ADDDTTM)
                        {
                            this._snippetBaseData.SetDirty("ADDDTTM");
                            this._snippetBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._snippetBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._snippetBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._snippetBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.DateTime", value);
                    }
                    break;
                case "CATEGORY":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._snippetBaseData.CATEGORY)
                        {
                            this._snippetBaseData.SetDirty("CATEGORY");
                            this._snippetBaseData.CATEGORY = (int)value;
                            this.InternalOnPropertyChanged("CATEGORY", this._snippetBaseData.CATEGORY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._snippetBaseData.SetNull("CATEGORY");
                        }
                        else
                        {
                            this._snippetBaseData.SetNotNull("CATEGORY");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.Int32", value);
                    }
                    break;
                case "CODE":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._snippetBaseData.CODE)
                        {
                            this._snippetBaseData.SetDirty("CODE");
                            this._snippetBaseData.CODE = (string)value;
                            this.InternalOnPropertyChanged("CODE", this._snippetBaseData.CODE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._snippetBaseData.SetNull("CODE");
                        }
                        else
                        {
                            this._snippetBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.String", value);
                    }
                    break;
                case "DESCRIPTION":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._snippetBaseData.DESCRIPTION)
                        {
                            this._snippetBaseData.SetDirty("DESCRIPTION");
                            this._snippetBaseData.DESCRIPTION = (string)value;
                            this.InternalOnPropertyChanged("DESCRIPTION", this._snippetBaseData.DESCRIPTION);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._snippetBaseData.SetNull("DESCRIPTION");
                        }
                        else
                        {
                            this._snippetBaseData.SetNotNull("DESCRIPTION");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.String", value);
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._snippetBaseData.MODBY)
                        {
                            this._snippetBaseData.SetDirty("MODBY");
                            this._snippetBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._snippetBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._snippetBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._snippetBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.String", value);
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._snippetBaseData.MODDTTM)
                        {
                            this._snippetBaseData.SetDirty("MODDTTM");
                            this._snippetBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._snippetBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._snippetBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._snippetBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.DateTime", value);
                    }
                    break;
                case "NAME":
                    if (this.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._snippetBaseData.NAME)
                        {
                            this._snippetBaseData.SetDirty("NAME");
                            this._snippetBaseData.NAME = (string)value;
                            this.InternalOnPropertyChanged("NAME", this._snippetBaseData.NAME);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._snippetBaseData.SetNull("NAME");
                        }
                        else
                        {
                            this._snippetBaseData.SetNotNull("NAME");
                        }
                    }
                    else
                    {
                        result = this.InvalidValueResult(name, "System.String", value);
                    }
                    break;
                case "SNIPPETKEY":
                    if (value is int)
                    {
                        if ((int)value != this._snippetBaseData.SNIPPETKEY)
                        {
                            this._snippetBaseData.SetDirty("SNIPPETKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._snippetBaseData.SNIPPETKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("SNIPPETKEY", this._snippetBaseData.SNIPPETKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
                        result = this.InvalidValueResult(name, "System.Int32", value);
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        private Result InvalidValueResult(string name, string typeName, object value)
        {
            return new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
            {
                name,
                typeName,
                Convert.ToString(value)
            }));
        }
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Welririx.Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_SNIPPET_CATEGORY1"))
            {
                CRelation cRelation = new CRelation();
                cRelation.Name = "FK_SNIPPET_CATEGORY";
                cRelation.FromProdFamAndTable = "Core.Snippets.SNIPPET";
                cRelation.FromKey = "CATEGORY";
                cRelation.ToProdFamAndTable = "Core.Snippets.CATEGORY";
                cRelation.ToKey = "CATEGORYKEY";
                cRelation.CommonID = "SnippetCategory";
                oFKRelationships.Add("FK_SNIPPET_CATEGORY1", cRelation);
            }
            return result;
        }
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            if (SnippetBase.m_SchemaTable == null)
            {
                lock (SnippetBase.m_SchemaTableSync)
                {
                    if (SnippetBase.m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "SNIPPET";
                        oTable.Owner = "Core_Snippets";
                        oTable.CommonID = "Snippet";
                        oTable.ProductFamily = "Core.Snippets";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.Core.Snippets.Snippet";
                        oTable.TableType = TableType.System;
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
                        oTable.Columns.Add("ADDBY", oADDBY);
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
                        oTable.Columns.Add("ADDDTTM", oADDDTTM);
                        SchemaColumn oCATEGORY = new SchemaColumn();
                        oCATEGORY.Name = "CATEGORY";
                        oCATEGORY.CommonID = "Category";
                        oCATEGORY.DataType = "I";
                        oCATEGORY.ParentObject = oTable;
                        oCATEGORY.Length = 0;
                        oCATEGORY.UseSearchOrder = 3;
                        oCATEGORY.ShowSearchOrder = 3;
                        oCATEGORY.DefaultValue = "1";
                        oCATEGORY.HasCheckConstraint = false;
                        oCATEGORY.FKey = "Core.Snippets.CATEGORY";
                        oCATEGORY.FKeyAsCommonID = "Core.Snippets.Category";
                        oCATEGORY.FKeyColName = "CATEGORYKEY";
                        oTable.Columns.Add("CATEGORY", oCATEGORY);
                        SchemaColumn oCODE = new SchemaColumn();
                        oCODE.Name = "CODE";
                        oCODE.CommonID = "Code";
                        oCODE.DataType = "N";
                        oCODE.ParentObject = oTable;
                        oCODE.Length = 0;
                        oCODE.UseSearchOrder = 0;
                        oCODE.ShowSearchOrder = 0;
                        oCODE.DefaultValue = "";
                        oCODE.HasCheckConstraint = false;
                        oTable.Columns.Add("CODE", oCODE);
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
                        oTable.Columns.Add("DESCRIPTION", oDESCRIPTION);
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
                        oTable.Columns.Add("MODBY", oMODBY);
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
                        oTable.Columns.Add("MODDTTM", oMODDTTM);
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
                        oTable.Columns.Add("NAME", oNAME);
                        SchemaColumn oSNIPPETKEY = new SchemaColumn();
                        oSNIPPETKEY.Name = "SNIPPETKEY";
                        oSNIPPETKEY.CommonID = "SnippetKey";
                        oSNIPPETKEY.DataType = "I";
                        oSNIPPETKEY.ParentObject = oTable;
                        oSNIPPETKEY.Length = 0;
                        oSNIPPETKEY.UseSearchOrder = 0;
                        oSNIPPETKEY.ShowSearchOrder = 0;
                        oSNIPPETKEY.DefaultValue = "";
                        oSNIPPETKEY.HasCheckConstraint = false;
                        oSNIPPETKEY.Key = "PRIMARY";
                        oSNIPPETKEY.RefTable = "ZEQ_SNIPPET";
                        oTable.PrimaryKeyColl.Add("SNIPPETKEY");
                        oTable.Columns.Add("SNIPPETKEY", oSNIPPETKEY);
                        SnippetBase.m_SchemaTable = oTable;
                    }
                }
            }
            oTable = SnippetBase.m_SchemaTable;
            return Welririx.Core.Result.Success;
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = SnippetBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = base.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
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
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
    }
}
