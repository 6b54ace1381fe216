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
                        SchemaColumn schemaColumn = new SchemaColumn();
                        schemaColumn.Name = "ADDBY";
                        schemaColumn.CommonID = "AddedBy";
                        schemaColumn.DataType = "V";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 30;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", schemaColumn);
                        SchemaColumn schemaColumn2 = new SchemaColumn();
                        schemaColumn2.Name = "ADDDTTM";
                        schemaColumn2.CommonID = "AddedDateTime";
                        schemaColumn2.DataType = "T";
                        schemaColumn2.ParentObject = oTable;
                        schemaColumn2.Length = 0;
                        schemaColumn2.UseSearchOrder = 0;
                        schemaColumn2.ShowSearchOrder = 0;
                        schemaColumn2.DefaultValue = "GETDATE()";
                        schemaColumn2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", schemaColumn2);
                        SchemaColumn schemaColumn3 = new SchemaColumn();
                        schemaColumn3.Name = "CATEGORY";
                        schemaColumn3.CommonID = "Category";
                        schemaColumn3.DataType = "I";
                        schemaColumn3.ParentObject = oTable;
                        schemaColumn3.Length = 0;
                        schemaColumn3.UseSearchOrder = 3;
                        schemaColumn3.ShowSearchOrder = 3;
                        schemaColumn3.DefaultValue = "1";
                        schemaColumn3.HasCheckConstraint = false;
                        schemaColumn3.FKey = "Core.Snippets.CATEGORY";
                        schemaColumn3.FKeyAsCommonID = "Core.Snippets.Category";
                        schemaColumn3.FKeyColName = "CATEGORYKEY";
                        oTable.Columns.Add("CATEGORY", schemaColumn3);
                        SchemaColumn schemaColumn4 = new SchemaColumn();
                        schemaColumn4.Name = "CODE";
                        schemaColumn4.CommonID = "Code";
                        schemaColumn4.DataType = "N";
                        schemaColumn4.ParentObject = oTable;
                        schemaColumn4.Length = 0;
                        schemaColumn4.UseSearchOrder = 0;
                        schemaColumn4.ShowSearchOrder = 0;
                        schemaColumn4.DefaultValue = "";
                        schemaColumn4.HasCheckConstraint = false;
                        oTable.Columns.Add("CODE", schemaColumn4);
                        SchemaColumn schemaColumn5 = new SchemaColumn();
                        schemaColumn5.Name = "DESCRIPTION";
                        schemaColumn5.CommonID = "Description";
                        schemaColumn5.DataType = "N";
                        schemaColumn5.ParentObject = oTable;
                        schemaColumn5.Length = 0;
                        schemaColumn5.UseSearchOrder = 2;
                        schemaColumn5.ShowSearchOrder = 2;
                        schemaColumn5.DefaultValue = "";
                        schemaColumn5.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPTION", schemaColumn5);
                        SchemaColumn schemaColumn6 = new SchemaColumn();
                        schemaColumn6.Name = "MODBY";
                        schemaColumn6.CommonID = "LastModifiedBy";
                        schemaColumn6.DataType = "V";
                        schemaColumn6.ParentObject = oTable;
                        schemaColumn6.Length = 30;
                        schemaColumn6.UseSearchOrder = 0;
                        schemaColumn6.ShowSearchOrder = 0;
                        schemaColumn6.DefaultValue = "";
                        schemaColumn6.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", schemaColumn6);
                        SchemaColumn schemaColumn7 = new SchemaColumn();
                        schemaColumn7.Name = "MODDTTM";
                        schemaColumn7.CommonID = "LastModifiedDateTime";
                        schemaColumn7.DataType = "T";
                        schemaColumn7.ParentObject = oTable;
                        schemaColumn7.Length = 0;
                        schemaColumn7.UseSearchOrder = 0;
                        schemaColumn7.ShowSearchOrder = 0;
                        schemaColumn7.DefaultValue = "";
                        schemaColumn7.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", schemaColumn7);
                        SchemaColumn schemaColumn8 = new SchemaColumn();
                        schemaColumn8.Name = "NAME";
                        schemaColumn8.CommonID = "Name";
                        schemaColumn8.DataType = "V";
                        schemaColumn8.ParentObject = oTable;
                        schemaColumn8.Length = 24;
                        schemaColumn8.UseSearchOrder = 1;
                        schemaColumn8.ShowSearchOrder = 1;
                        schemaColumn8.DefaultValue = "";
                        schemaColumn8.HasCheckConstraint = false;
                        oTable.Columns.Add("NAME", schemaColumn8);
                        SchemaColumn schemaColumn9 = new SchemaColumn();
                        schemaColumn9.Name = "SNIPPETKEY";
                        schemaColumn9.CommonID = "SnippetKey";
                        schemaColumn9.DataType = "I";
                        schemaColumn9.ParentObject = oTable;
                        schemaColumn9.Length = 0;
                        schemaColumn9.UseSearchOrder = 0;
                        schemaColumn9.ShowSearchOrder = 0;
                        schemaColumn9.DefaultValue = "";
                        schemaColumn9.HasCheckConstraint = false;
                        schemaColumn9.Key = "PRIMARY";
                        schemaColumn9.RefTable = "ZEQ_SNIPPET";
                        oTable.PrimaryKeyColl.Add("SNIPPETKEY");
                        oTable.Columns.Add("SNIPPETKEY", schemaColumn9);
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
