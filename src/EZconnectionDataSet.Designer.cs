using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace EzConnection
{
    [Serializable]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("EZconnectionDataSet")]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class EZconnectionDataSet : DataSet
    {
        private MainUserDataDataTable tableMainUserData;

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCode]
        public EZconnectionDataSet()
        {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected EZconnectionDataSet(SerializationInfo info, StreamingContext context)
            : base(info, context, false)
        {
            if (this.IsBinarySerialized(info, context))
            {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
            if (this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
            {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                if (ds.Tables["MainUserData"] != null)
                {
                    base.Tables.Add(new MainUserDataDataTable(ds.Tables["MainUserData"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MainUserDataDataTable MainUserData
        {
            get { return this.tableMainUserData; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return this._schemaSerializationMode; }
            set { this._schemaSerializationMode = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get { return base.Tables; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get { return base.Relations; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override DataSet Clone()
        {
            EZconnectionDataSet cln = (EZconnectionDataSet)base.Clone();
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if (this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
            {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if (ds.Tables["MainUserData"] != null)
                {
                    base.Tables.Add(new MainUserDataDataTable(ds.Tables["MainUserData"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override XmlSchema GetSchemaSerializable()
        {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InitVars(bool initTable)
        {
            this.tableMainUserData = (MainUserDataDataTable)base.Tables["MainUserData"];
            if (initTable)
            {
                if (this.tableMainUserData != null)
                {
                    this.tableMainUserData.InitVars();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitClass()
        {
            this.DataSetName = "EZconnectionDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/EZconnectionDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableMainUserData = new MainUserDataDataTable();
            base.Tables.Add(this.tableMainUserData);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private bool ShouldSerializeMainUserData()
        {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove)
            {
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            EZconnectionDataSet ds = new EZconnectionDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                if (IsSchemaAlreadyPresent(xs, dsSchema))
                {
                    return type;
                }
            }
            xs.Add(dsSchema);
            return type;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private static bool IsSchemaAlreadyPresent(XmlSchemaSet xs, XmlSchema dsSchema)
        {
            MemoryStream s1 = new MemoryStream();
            MemoryStream s2 = new MemoryStream();
            try
            {
                dsSchema.Write(s1);
                IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                while (schemas.MoveNext())
                {
                    XmlSchema schema = (XmlSchema)schemas.Current;
                    s2.SetLength(0);
                    schema.Write(s2);
                    if (s1.Length == s2.Length)
                    {
                        s1.Position = 0;
                        s2.Position = 0;
                        while (s1.Position != s1.Length && s1.ReadByte() == s2.ReadByte())
                        {
                        }
                        if (s1.Position == s1.Length)
                        {
                            return true;
                        }
                    }
                }
            }
            finally
            {
                if (s1 != null)
                {
                    s1.Close();
                }
                if (s2 != null)
                {
                    s2.Close();
                }
            }
            return false;
        }

        public delegate void MainUserDataRowChangeEventHandler(object sender, MainUserDataRowChangeEvent e);

        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MainUserDataDataTable : TypedTableBase<MainUserDataRow>
        {
            private DataColumn columnAboutYou;

            private DataColumn columnLookingFor;

            private DataColumn columnYahooName;

            private DataColumn columnGtalkName;

            private DataColumn columnAimname;

            private DataColumn columnFaceBook;

            private DataColumn columnMyspace;

            [System.Diagnostics.DebuggerNonUserCode]
            public MainUserDataDataTable()
            {
                this.TableName = "MainUserData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal MainUserDataDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected MainUserDataDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn AboutYouColumn
            {
                get { return this.columnAboutYou; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn LookingForColumn
            {
                get { return this.columnLookingFor; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn YahooNameColumn
            {
                get { return this.columnYahooName; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn GtalkNameColumn
            {
                get { return this.columnGtalkName; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn AimnameColumn
            {
                get { return this.columnAimname; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn FaceBookColumn
            {
                get { return this.columnFaceBook; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn MyspaceColumn
            {
                get { return this.columnMyspace; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public MainUserDataRow this[int index]
            {
                get { return (MainUserDataRow)this.Rows[index]; }
            }

            public event MainUserDataRowChangeEventHandler MainUserDataRowChanging;

            public event MainUserDataRowChangeEventHandler MainUserDataRowChanged;

            public event MainUserDataRowChangeEventHandler MainUserDataRowDeleting;

            public event MainUserDataRowChangeEventHandler MainUserDataRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddMainUserDataRow(MainUserDataRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public MainUserDataRow AddMainUserDataRow(string AboutYou, string LookingFor, string YahooName, string GtalkName, string Aimname, string FaceBook, string Myspace)
            {
                MainUserDataRow rowMainUserDataRow = (MainUserDataRow)this.NewRow();
                object[] columnValuesArray = new object[] {
                        AboutYou,
                        LookingFor,
                        YahooName,
                        GtalkName,
                        Aimname,
                        FaceBook,
                        Myspace};
                rowMainUserDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMainUserDataRow);
                return rowMainUserDataRow;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override DataTable Clone()
            {
                MainUserDataDataTable cln = (MainUserDataDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new MainUserDataDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnAboutYou = base.Columns["AboutYou"];
                this.columnLookingFor = base.Columns["LookingFor"];
                this.columnYahooName = base.Columns["YahooName"];
                this.columnGtalkName = base.Columns["GtalkName"];
                this.columnAimname = base.Columns["Aimname"];
                this.columnFaceBook = base.Columns["FaceBook"];
                this.columnMyspace = base.Columns["Myspace"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnAboutYou = new DataColumn("AboutYou", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAboutYou);
                this.columnLookingFor = new DataColumn("LookingFor", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLookingFor);
                this.columnYahooName = new DataColumn("YahooName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnYahooName);
                this.columnGtalkName = new DataColumn("GtalkName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnGtalkName);
                this.columnAimname = new DataColumn("Aimname", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAimname);
                this.columnFaceBook = new DataColumn("FaceBook", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFaceBook);
                this.columnMyspace = new DataColumn("Myspace", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMyspace);
                this.columnAboutYou.AllowDBNull = false;
                this.columnAboutYou.MaxLength = 50;
                this.columnLookingFor.AllowDBNull = false;
                this.columnLookingFor.MaxLength = 50;
                this.columnYahooName.MaxLength = 50;
                this.columnGtalkName.MaxLength = 50;
                this.columnAimname.MaxLength = 50;
                this.columnFaceBook.MaxLength = 70;
                this.columnMyspace.MaxLength = 70;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public MainUserDataRow NewMainUserDataRow()
            {
                return (MainUserDataRow)this.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MainUserDataRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(MainUserDataRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.MainUserDataRowChanged != null)
                {
                    this.MainUserDataRowChanged(this, new MainUserDataRowChangeEvent((MainUserDataRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.MainUserDataRowChanging != null)
                {
                    this.MainUserDataRowChanging(this, new MainUserDataRowChangeEvent((MainUserDataRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.MainUserDataRowDeleted != null)
                {
                    this.MainUserDataRowDeleted(this, new MainUserDataRowChangeEvent((MainUserDataRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.MainUserDataRowDeleting != null)
                {
                    this.MainUserDataRowDeleting(this, new MainUserDataRowChangeEvent((MainUserDataRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveMainUserDataRow(MainUserDataRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                EZconnectionDataSet ds = new EZconnectionDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MainUserDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    if (IsSchemaAlreadyPresent(xs, dsSchema))
                    {
                        return type;
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MainUserDataRow : DataRow
        {
            private MainUserDataDataTable tableMainUserData;

            [System.Diagnostics.DebuggerNonUserCode]
            internal MainUserDataRow(DataRowBuilder rb)
                : base(rb)
            {
                this.tableMainUserData = (MainUserDataDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string AboutYou
            {
                get { return (string)this[this.tableMainUserData.AboutYouColumn]; }
                set { this[this.tableMainUserData.AboutYouColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string LookingFor
            {
                get { return (string)this[this.tableMainUserData.LookingForColumn]; }
                set { this[this.tableMainUserData.LookingForColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string YahooName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableMainUserData.YahooNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'YahooName' in table 'MainUserData' is DBNull.", e);
                    }
                }
                set { this[this.tableMainUserData.YahooNameColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string GtalkName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableMainUserData.GtalkNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'GtalkName' in table 'MainUserData' is DBNull.", e);
                    }
                }
                set { this[this.tableMainUserData.GtalkNameColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Aimname
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableMainUserData.AimnameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'Aimname' in table 'MainUserData' is DBNull.", e);
                    }
                }
                set { this[this.tableMainUserData.AimnameColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string FaceBook
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableMainUserData.FaceBookColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'FaceBook' in table 'MainUserData' is DBNull.", e);
                    }
                }
                set { this[this.tableMainUserData.FaceBookColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Myspace
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableMainUserData.MyspaceColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'Myspace' in table 'MainUserData' is DBNull.", e);
                    }
                }
                set { this[this.tableMainUserData.MyspaceColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsYahooNameNull()
            {
                return this.IsNull(this.tableMainUserData.YahooNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetYahooNameNull()
            {
                this[this.tableMainUserData.YahooNameColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsGtalkNameNull()
            {
                return this.IsNull(this.tableMainUserData.GtalkNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetGtalkNameNull()
            {
                this[this.tableMainUserData.GtalkNameColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsAimnameNull()
            {
                return this.IsNull(this.tableMainUserData.AimnameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetAimnameNull()
            {
                this[this.tableMainUserData.AimnameColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsFaceBookNull()
            {
                return this.IsNull(this.tableMainUserData.FaceBookColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetFaceBookNull()
            {
                this[this.tableMainUserData.FaceBookColumn] = Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsMyspaceNull()
            {
                return this.IsNull(this.tableMainUserData.MyspaceColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetMyspaceNull()
            {
                this[this.tableMainUserData.MyspaceColumn] = Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MainUserDataRowChangeEvent : EventArgs
        {
            private MainUserDataRow eventRow;

            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public MainUserDataRowChangeEvent(MainUserDataRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public MainUserDataRow Row
            {
                get { return this.eventRow; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }
    }
}
