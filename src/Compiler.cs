namespace Microsoft.Tools.WindowsInstallerXml.Extensions.Serialize.Sql
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Globalization;
    using System.Xml;
    using Microsoft.Tools.WindowsInstallerXml.Serialize;

    /// <summary>
    /// A SQL Server database, with its file specifications, scripts and strings.
    /// </summary>
    [GeneratedCode("XsdGen", "3.0.0.0")]
    public class SqlDatabase : IParentElement, ICreateChildren, ISchemaElement, ISetAttributes
    {
        private ElementCollection children;
        private string idField;
        private bool idFieldSet;
        private string serverField;
        private bool serverFieldSet;
        private string instanceField;
        private bool instanceFieldSet;
        private string databaseField;
        private bool databaseFieldSet;
        private string userField;
        private bool userFieldSet;
        private YesNoType createOnInstallField;
        private bool createOnInstallFieldSet;
        private YesNoType createOnReinstallField;
        private bool createOnReinstallFieldSet;
        private YesNoType createOnUninstallField;
        private bool createOnUninstallFieldSet;
        private YesNoType dropOnInstallField;
        private bool dropOnInstallFieldSet;
        private YesNoType dropOnReinstallField;
        private bool dropOnReinstallFieldSet;
        private YesNoType dropOnUninstallField;
        private bool dropOnUninstallFieldSet;
        private YesNoType continueOnErrorField;
        private bool continueOnErrorFieldSet;
        private YesNoType confirmOverwriteField;
        private bool confirmOverwriteFieldSet;
        private ISchemaElement parentElement;

        /// <summary>
        /// Creates a database element whose children are either file specifications in sequence or scripts and strings.
        /// </summary>
        public SqlDatabase()
        {
            ElementCollection choiceCollection = new ElementCollection(ElementCollection.CollectionType.Choice);
            ElementCollection fileSpecCollection = new ElementCollection(ElementCollection.CollectionType.Sequence);
            fileSpecCollection.AddItem(new ElementCollection.SequenceItem(typeof(SqlFileSpec)));
            fileSpecCollection.AddItem(new ElementCollection.SequenceItem(typeof(SqlLogFileSpec)));
            choiceCollection.AddCollection(fileSpecCollection);
            choiceCollection.AddItem(new ElementCollection.ChoiceItem(typeof(SqlScript)));
            choiceCollection.AddItem(new ElementCollection.ChoiceItem(typeof(SqlString)));
            this.children = choiceCollection;
        }

        /// <summary>
        /// Gets the children of this element.
        /// </summary>
        public virtual IEnumerable Children
        {
            get { return this.children; }
        }

        /// <summary>
        /// Gets the children of this element of the given type.
        /// </summary>
        /// <param name="childType">Type of children to return.</param>
        public virtual IEnumerable this[Type childType]
        {
            get { return this.children.Filter(childType); }
        }

        public string Id
        {
            get { return this.idField; }
            set
            {
                this.idFieldSet = true;
                this.idField = value;
            }
        }

        public string Server
        {
            get { return this.serverField; }
            set
            {
                this.serverFieldSet = true;
                this.serverField = value;
            }
        }

        public string Instance
        {
            get { return this.instanceField; }
            set
            {
                this.instanceFieldSet = true;
                this.instanceField = value;
            }
        }

        public string Database
        {
            get { return this.databaseField; }
            set
            {
                this.databaseFieldSet = true;
                this.databaseField = value;
            }
        }

        public string User
        {
            get { return this.userField; }
            set
            {
                this.userFieldSet = true;
                this.userField = value;
            }
        }

        public YesNoType CreateOnInstall
        {
            get { return this.createOnInstallField; }
            set
            {
                this.createOnInstallFieldSet = true;
                this.createOnInstallField = value;
            }
        }

        public YesNoType CreateOnReinstall
        {
            get { return this.createOnReinstallField; }
            set
            {
                this.createOnReinstallFieldSet = true;
                this.createOnReinstallField = value;
            }
        }

        public YesNoType CreateOnUninstall
        {
            get { return this.createOnUninstallField; }
            set
            {
                this.createOnUninstallFieldSet = true;
                this.createOnUninstallField = value;
            }
        }

        public YesNoType DropOnInstall
        {
            get { return this.dropOnInstallField; }
            set
            {
                this.dropOnInstallFieldSet = true;
                this.dropOnInstallField = value;
            }
        }

        public YesNoType DropOnReinstall
        {
            get { return this.dropOnReinstallField; }
            set
            {
                this.dropOnReinstallFieldSet = true;
                this.dropOnReinstallField = value;
            }
        }

        public YesNoType DropOnUninstall
        {
            get { return this.dropOnUninstallField; }
            set
            {
                this.dropOnUninstallFieldSet = true;
                this.dropOnUninstallField = value;
            }
        }

        public YesNoType ContinueOnError
        {
            get { return this.continueOnErrorField; }
            set
            {
                this.continueOnErrorFieldSet = true;
                this.continueOnErrorField = value;
            }
        }

        public YesNoType ConfirmOverwrite
        {
            get { return this.confirmOverwriteField; }
            set
            {
                this.confirmOverwriteFieldSet = true;
                this.confirmOverwriteField = value;
            }
        }

        /// <summary>
        /// Gets or sets the parent of this element.
        /// </summary>
        public virtual ISchemaElement ParentElement
        {
            get { return this.parentElement; }
            set { this.parentElement = value; }
        }

        /// <summary>
        /// Adds a child to this element.
        /// </summary>
        /// <param name="child">Child to add.</param>
        public virtual void AddChild(ISchemaElement child)
        {
            if (null == child)
            {
                throw new ArgumentNullException("child");
            }

            this.children.AddElement(child);
            child.ParentElement = this;
        }

        /// <summary>
        /// Removes a child from this element.
        /// </summary>
        /// <param name="child">Child to remove.</param>
        public virtual void RemoveChild(ISchemaElement child)
        {
            if (null == child)
            {
                throw new ArgumentNullException("child");
            }

            this.children.RemoveElement(child);
            child.ParentElement = null;
        }

        /// <summary>
        /// Creates a new child element by its name.
        /// </summary>
        /// <param name="childName">Name of the child to create.</param>
        /// <returns>The new child element.</returns>
        ISchemaElement ICreateChildren.CreateChild(string childName)
        {
            if (String.IsNullOrEmpty(childName))
            {
                throw new ArgumentNullException("childName");
            }

            ISchemaElement childElement = null;
            switch (childName)
            {
                case "SqlFileSpec":
                    childElement = new SqlFileSpec();
                    break;
                case "SqlLogFileSpec":
                    childElement = new SqlLogFileSpec();
                    break;
                case "SqlScript":
                    childElement = new SqlScript();
                    break;
                case "SqlString":
                    childElement = new SqlString();
                    break;
            }

            if (null == childElement)
            {
                throw new InvalidOperationException(childName + " is not a valid child name.");
            }

            return childElement;
        }

        /// <summary>
        /// Writes this element and its children as XML.
        /// </summary>
        /// <param name="writer">Writer to write to.</param>
        public virtual void OutputXml(XmlWriter writer)
        {
            if (null == writer)
            {
                throw new ArgumentNullException("writer");
            }

            writer.WriteStartElement("SqlDatabase", "http://schemas.microsoft.com/wix/SqlExtension");
            if (this.idFieldSet)
            {
                writer.WriteAttributeString("Id", this.idField);
            }

            if (this.serverFieldSet)
            {
                writer.WriteAttributeString("Server", this.serverField);
            }

            if (this.instanceFieldSet)
            {
                writer.WriteAttributeString("Instance", this.instanceField);
            }

            if (this.databaseFieldSet)
            {
                writer.WriteAttributeString("Database", this.databaseField);
            }

            if (this.userFieldSet)
            {
                writer.WriteAttributeString("User", this.userField);
            }

            if (this.createOnInstallFieldSet)
            {
                WriteYesNoAttribute(writer, "CreateOnInstall", this.createOnInstallField);
            }

            if (this.createOnReinstallFieldSet)
            {
                WriteYesNoAttribute(writer, "CreateOnReinstall", this.createOnReinstallField);
            }

            if (this.createOnUninstallFieldSet)
            {
                WriteYesNoAttribute(writer, "CreateOnUninstall", this.createOnUninstallField);
            }

            if (this.dropOnInstallFieldSet)
            {
                WriteYesNoAttribute(writer, "DropOnInstall", this.dropOnInstallField);
            }

            if (this.dropOnReinstallFieldSet)
            {
                WriteYesNoAttribute(writer, "DropOnReinstall", this.dropOnReinstallField);
            }

            if (this.dropOnUninstallFieldSet)
            {
                WriteYesNoAttribute(writer, "DropOnUninstall", this.dropOnUninstallField);
            }

            if (this.continueOnErrorFieldSet)
            {
                WriteYesNoAttribute(writer, "ContinueOnError", this.continueOnErrorField);
            }

            if (this.confirmOverwriteFieldSet)
            {
                WriteYesNoAttribute(writer, "ConfirmOverwrite", this.confirmOverwriteField);
            }

            foreach (ISchemaElement childElement in this.children)
            {
                childElement.OutputXml(writer);
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Sets an attribute of this element by its name.
        /// </summary>
        /// <param name="name">Name of the attribute.</param>
        /// <param name="value">Value of the attribute.</param>
        void ISetAttributes.SetAttribute(string name, string value)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            switch (name)
            {
                case "Id":
                    this.idField = value;
                    this.idFieldSet = true;
                    break;
                case "Server":
                    this.serverField = value;
                    this.serverFieldSet = true;
                    break;
                case "Instance":
                    this.instanceField = value;
                    this.instanceFieldSet = true;
                    break;
                case "Database":
                    this.databaseField = value;
                    this.databaseFieldSet = true;
                    break;
                case "User":
                    this.userField = value;
                    this.userFieldSet = true;
                    break;
                case "CreateOnInstall":
                    this.createOnInstallField = Enums.ParseYesNoType(value);
                    this.createOnInstallFieldSet = true;
                    break;
                case "CreateOnReinstall":
                    this.createOnReinstallField = Enums.ParseYesNoType(value);
                    this.createOnReinstallFieldSet = true;
                    break;
                case "CreateOnUninstall":
                    this.createOnUninstallField = Enums.ParseYesNoType(value);
                    this.createOnUninstallFieldSet = true;
                    break;
                case "DropOnInstall":
                    this.dropOnInstallField = Enums.ParseYesNoType(value);
                    this.dropOnInstallFieldSet = true;
                    break;
                case "DropOnReinstall":
                    this.dropOnReinstallField = Enums.ParseYesNoType(value);
                    this.dropOnReinstallFieldSet = true;
                    break;
                case "DropOnUninstall":
                    this.dropOnUninstallField = Enums.ParseYesNoType(value);
                    this.dropOnUninstallFieldSet = true;
                    break;
                case "ContinueOnError":
                    this.continueOnErrorField = Enums.ParseYesNoType(value);
                    this.continueOnErrorFieldSet = true;
                    break;
                case "ConfirmOverwrite":
                    this.confirmOverwriteField = Enums.ParseYesNoType(value);
                    this.confirmOverwriteFieldSet = true;
                    break;
            }
        }

        /// <summary>
        /// Writes a yes/no attribute; other values are not written.
        /// </summary>
        private static void WriteYesNoAttribute(XmlWriter writer, string name, YesNoType value)
        {
            if (YesNoType.no == value)
            {
                writer.WriteAttributeString(name, "no");
            }

            if (YesNoType.yes == value)
            {
                writer.WriteAttributeString(name, "yes");
            }
        }
    }

    /// <summary>
    /// A data file specification of a SQL Server database.
    /// </summary>
    [GeneratedCode("XsdGen", "3.0.0.0")]
    public class SqlFileSpec : ISchemaElement, ISetAttributes
    {
        private string idField;
        private bool idFieldSet;
        private string nameField;
        private bool nameFieldSet;
        private string filenameField;
        private bool filenameFieldSet;
        private string sizeField;
        private bool sizeFieldSet;
        private string maxSizeField;
        private bool maxSizeFieldSet;
        private string growthSizeField;
        private bool growthSizeFieldSet;
        private ISchemaElement parentElement;

        public SqlFileSpec()
        {
        }

        public string Id
        {
            get { return this.idField; }
            set
            {
                this.idFieldSet = true;
                this.idField = value;
            }
        }

        public string Name
        {
            get { return this.nameField; }
            set
            {
                this.nameFieldSet = true;
                this.nameField = value;
            }
        }

        public string Filename
        {
            get { return this.filenameField; }
            set
            {
                this.filenameFieldSet = true;
                this.filenameField = value;
            }
        }

        public string Size
        {
            get { return this.sizeField; }
            set
            {
                this.sizeFieldSet = true;
                this.sizeField = value;
            }
        }

        public string MaxSize
        {
            get { return this.maxSizeField; }
            set
            {
                this.maxSizeFieldSet = true;
                this.maxSizeField = value;
            }
        }

        public string GrowthSize
        {
            get { return this.growthSizeField; }
            set
            {
                this.growthSizeFieldSet = true;
                this.growthSizeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the parent of this element.
        /// </summary>
        public virtual ISchemaElement ParentElement
        {
            get { return this.parentElement; }
            set { this.parentElement = value; }
        }

        /// <summary>
        /// Writes this element as XML.
        /// </summary>
        /// <param name="writer">Writer to write to.</param>
        public virtual void OutputXml(XmlWriter writer)
        {
            if (null == writer)
            {
                throw new ArgumentNullException("writer");
            }

            writer.WriteStartElement("SqlFileSpec", "http://schemas.microsoft.com/wix/SqlExtension");
            if (this.idFieldSet)
            {
                writer.WriteAttributeString("Id", this.idField);
            }

            if (this.nameFieldSet)
            {
                writer.WriteAttributeString("Name", this.nameField);
            }

            if (this.filenameFieldSet)
            {
                writer.WriteAttributeString("Filename", this.filenameField);
            }

            if (this.sizeFieldSet)
            {
                writer.WriteAttributeString("Size", this.sizeField);
            }

            if (this.maxSizeFieldSet)
            {
                writer.WriteAttributeString("MaxSize", this.maxSizeField);
            }

            if (this.growthSizeFieldSet)
            {
                writer.WriteAttributeString("GrowthSize", this.growthSizeField);
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Sets an attribute of this element by its name.
        /// </summary>
        /// <param name="name">Name of the attribute.</param>
        /// <param name="value">Value of the attribute.</param>
        void ISetAttributes.SetAttribute(string name, string value)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            switch (name)
            {
                case "Id":
                    this.idField = value;
                    this.idFieldSet = true;
                    break;
                case "Name":
                    this.nameField = value;
                    this.nameFieldSet = true;
                    break;
                case "Filename":
                    this.filenameField = value;
                    this.filenameFieldSet = true;
                    break;
                case "Size":
                    this.sizeField = value;
                    this.sizeFieldSet = true;
                    break;
                case "MaxSize":
                    this.maxSizeField = value;
                    this.maxSizeFieldSet = true;
                    break;
                case "GrowthSize":
                    this.growthSizeField = value;
                    this.growthSizeFieldSet = true;
                    break;
            }
        }
    }

    /// <summary>
    /// A log file specification of a SQL Server database.
    /// </summary>
    [GeneratedCode("XsdGen", "3.0.0.0")]
    public class SqlLogFileSpec : ISchemaElement, ISetAttributes
    {
        private string idField;
        private bool idFieldSet;
        private string nameField;
        private bool nameFieldSet;
        private string filenameField;
        private bool filenameFieldSet;
        private string sizeField;
        private bool sizeFieldSet;
        private string maxSizeField;
        private bool maxSizeFieldSet;
        private string growthSizeField;
        private bool growthSizeFieldSet;
        private ISchemaElement parentElement;

        public SqlLogFileSpec()
        {
        }

        public string Id
        {
            get { return this.idField; }
            set
            {
                this.idFieldSet = true;
                this.idField = value;
            }
        }

        public string Name
        {
            get { return this.nameField; }
            set
            {
                this.nameFieldSet = true;
                this.nameField = value;
            }
        }

        public string Filename
        {
            get { return this.filenameField; }
            set
            {
                this.filenameFieldSet = true;
                this.filenameField = value;
            }
        }

        public string Size
        {
            get { return this.sizeField; }
            set
            {
                this.sizeFieldSet = true;
                this.sizeField = value;
            }
        }

        public string MaxSize
        {
            get { return this.maxSizeField; }
            set
            {
                this.maxSizeFieldSet = true;
                this.maxSizeField = value;
            }
        }

        public string GrowthSize
        {
            get { return this.growthSizeField; }
            set
            {
                this.growthSizeFieldSet = true;
                this.growthSizeField = value;
            }
        }

        /// <summary>
        /// Gets or sets the parent of this element.
        /// </summary>
        public virtual ISchemaElement ParentElement
        {
            get { return this.parentElement; }
            set { this.parentElement = value; }
        }

        /// <summary>
        /// Writes this element as XML.
        /// </summary>
        /// <param name="writer">Writer to write to.</param>
        public virtual void OutputXml(XmlWriter writer)
        {
            if (null == writer)
            {
                throw new ArgumentNullException("writer");
            }

            writer.WriteStartElement("SqlLogFileSpec", "http://schemas.microsoft.com/wix/SqlExtension");
            if (this.idFieldSet)
            {
                writer.WriteAttributeString("Id", this.idField);
            }

            if (this.nameFieldSet)
            {
                writer.WriteAttributeString("Name", this.nameField);
            }

            if (this.filenameFieldSet)
            {
                writer.WriteAttributeString("Filename", this.filenameField);
            }

            if (this.sizeFieldSet)
            {
                writer.WriteAttributeString("Size", this.sizeField);
            }

            if (this.maxSizeFieldSet)
            {
                writer.WriteAttributeString("MaxSize", this.maxSizeField);
            }

            if (this.growthSizeFieldSet)
            {
                writer.WriteAttributeString("GrowthSize", this.growthSizeField);
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Sets an attribute of this element by its name.
        /// </summary>
        /// <param name="name">Name of the attribute.</param>
        /// <param name="value">Value of the attribute.</param>
        void ISetAttributes.SetAttribute(string name, string value)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            switch (name)
            {
                case "Id":
                    this.idField = value;
                    this.idFieldSet = true;
                    break;
                case "Name":
                    this.nameField = value;
                    this.nameFieldSet = true;
                    break;
                case "Filename":
                    this.filenameField = value;
                    this.filenameFieldSet = true;
                    break;
                case "Size":
                    this.sizeField = value;
                    this.sizeFieldSet = true;
                    break;
                case "MaxSize":
                    this.maxSizeField = value;
                    this.maxSizeFieldSet = true;
                    break;
                case "GrowthSize":
                    this.growthSizeField = value;
                    this.growthSizeFieldSet = true;
                    break;
            }
        }
    }

    /// <summary>
    /// A SQL script run against a SQL Server database.
    /// </summary>
    [GeneratedCode("XsdGen", "3.0.0.0")]
    public class SqlScript : ISchemaElement, ISetAttributes
    {
        private string idField;
        private bool idFieldSet;
        private string sqlDbField;
        private bool sqlDbFieldSet;
        private string userField;
        private bool userFieldSet;
        private string binaryKeyField;
        private bool binaryKeyFieldSet;
        private YesNoType executeOnInstallField;
        private bool executeOnInstallFieldSet;
        private YesNoType executeOnReinstallField;
        private bool executeOnReinstallFieldSet;
        private YesNoType executeOnUninstallField;
        private bool executeOnUninstallFieldSet;
        private YesNoType rollbackOnInstallField;
        private bool rollbackOnInstallFieldSet;
        private YesNoType rollbackOnReinstallField;
        private bool rollbackOnReinstallFieldSet;
        private YesNoType rollbackOnUninstallField;
        private bool rollbackOnUninstallFieldSet;
        private YesNoType continueOnErrorField;
        private bool continueOnErrorFieldSet;
        private int sequenceField;
        private bool sequenceFieldSet;
        private ISchemaElement parentElement;

        public SqlScript()
        {
        }

        public string Id
        {
            get { return this.idField; }
            set
            {
                this.idFieldSet = true;
                this.idField = value;
            }
        }

        public string SqlDb
        {
            get { return this.sqlDbField; }
            set
            {
                this.sqlDbFieldSet = true;
                this.sqlDbField = value;
            }
        }

        public string User
        {
            get { return this.userField; }
            set
            {
                this.userFieldSet = true;
                this.userField = value;
            }
        }

        public string BinaryKey
        {
            get { return this.binaryKeyField; }
            set
            {
                this.binaryKeyFieldSet = true;
                this.binaryKeyField = value;
            }
        }

        public YesNoType ExecuteOnInstall
        {
            get { return this.executeOnInstallField; }
            set
            {
                this.executeOnInstallFieldSet = true;
                this.executeOnInstallField = value;
            }
        }

        public YesNoType ExecuteOnReinstall
        {
            get { return this.executeOnReinstallField; }
            set
            {
                this.executeOnReinstallFieldSet = true;
                this.executeOnReinstallField = value;
            }
        }

        public YesNoType ExecuteOnUninstall
        {
            get { return this.executeOnUninstallField; }
            set
            {
                this.executeOnUninstallFieldSet = true;
                this.executeOnUninstallField = value;
            }
        }

        public YesNoType RollbackOnInstall
        {
            get { return this.rollbackOnInstallField; }
            set
            {
                this.rollbackOnInstallFieldSet = true;
                this.rollbackOnInstallField = value;
            }
        }

        public YesNoType RollbackOnReinstall
        {
            get { return this.rollbackOnReinstallField; }
            set
            {
                this.rollbackOnReinstallFieldSet = true;
                this.rollbackOnReinstallField = value;
            }
        }

        public YesNoType RollbackOnUninstall
        {
            get { return this.rollbackOnUninstallField; }
            set
            {
                this.rollbackOnUninstallFieldSet = true;
                this.rollbackOnUninstallField = value;
            }
        }

        public YesNoType ContinueOnError
        {
            get { return this.continueOnErrorField; }
            set
            {
                this.continueOnErrorFieldSet = true;
                this.continueOnErrorField = value;
            }
        }

        public int Sequence
        {
            get { return this.sequenceField; }
            set
            {
                this.sequenceFieldSet = true;
                this.sequenceField = value;
            }
        }

        /// <summary>
        /// Gets or sets the parent of this element.
        /// </summary>
        public virtual ISchemaElement ParentElement
        {
            get { return this.parentElement; }
            set { this.parentElement = value; }
        }

        /// <summary>
        /// Writes this element as XML.
        /// </summary>
        /// <param name="writer">Writer to write to.</param>
        public virtual void OutputXml(XmlWriter writer)
        {
            if (null == writer)
            {
                throw new ArgumentNullException("writer");
            }

            writer.WriteStartElement("SqlScript", "http://schemas.microsoft.com/wix/SqlExtension");
            if (this.idFieldSet)
            {
                writer.WriteAttributeString("Id", this.idField);
            }

            if (this.sqlDbFieldSet)
            {
                writer.WriteAttributeString("SqlDb", this.sqlDbField);
            }

            if (this.userFieldSet)
            {
                writer.WriteAttributeString("User", this.userField);
            }

            if (this.binaryKeyFieldSet)
            {
                writer.WriteAttributeString("BinaryKey", this.binaryKeyField);
            }

            if (this.executeOnInstallFieldSet)
            {
                WriteYesNoAttribute(writer, "ExecuteOnInstall", this.executeOnInstallField);
            }

            if (this.executeOnReinstallFieldSet)
            {
                WriteYesNoAttribute(writer, "ExecuteOnReinstall", this.executeOnReinstallField);
            }

            if (this.executeOnUninstallFieldSet)
            {
                WriteYesNoAttribute(writer, "ExecuteOnUninstall", this.executeOnUninstallField);
            }

            if (this.rollbackOnInstallFieldSet)
            {
                WriteYesNoAttribute(writer, "RollbackOnInstall", this.rollbackOnInstallField);
            }

            if (this.rollbackOnReinstallFieldSet)
            {
                WriteYesNoAttribute(writer, "RollbackOnReinstall", this.rollbackOnReinstallField);
            }

            if (this.rollbackOnUninstallFieldSet)
            {
                WriteYesNoAttribute(writer, "RollbackOnUninstall", this.rollbackOnUninstallField);
            }

            if (this.continueOnErrorFieldSet)
            {
                WriteYesNoAttribute(writer, "ContinueOnError", this.continueOnErrorField);
            }

            if (this.sequenceFieldSet)
            {
                writer.WriteAttributeString("Sequence", this.sequenceField.ToString(CultureInfo.InvariantCulture));
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Sets an attribute of this element by its name.
        /// </summary>
        /// <param name="name">Name of the attribute.</param>
        /// <param name="value">Value of the attribute.</param>
        void ISetAttributes.SetAttribute(string name, string value)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            switch (name)
            {
                case "Id":
                    this.idField = value;
                    this.idFieldSet = true;
                    break;
                case "SqlDb":
                    this.sqlDbField = value;
                    this.sqlDbFieldSet = true;
                    break;
                case "User":
                    this.userField = value;
                    this.userFieldSet = true;
                    break;
                case "BinaryKey":
                    this.binaryKeyField = value;
                    this.binaryKeyFieldSet = true;
                    break;
                case "ExecuteOnInstall":
                    this.executeOnInstallField = Enums.ParseYesNoType(value);
                    this.executeOnInstallFieldSet = true;
                    break;
                case "ExecuteOnReinstall":
                    this.executeOnReinstallField = Enums.ParseYesNoType(value);
                    this.executeOnReinstallFieldSet = true;
                    break;
                case "ExecuteOnUninstall":
                    this.executeOnUninstallField = Enums.ParseYesNoType(value);
                    this.executeOnUninstallFieldSet = true;
                    break;
                case "RollbackOnInstall":
                    this.rollbackOnInstallField = Enums.ParseYesNoType(value);
                    this.rollbackOnInstallFieldSet = true;
                    break;
                case "RollbackOnReinstall":
                    this.rollbackOnReinstallField = Enums.ParseYesNoType(value);
                    this.rollbackOnReinstallFieldSet = true;
                    break;
                case "RollbackOnUninstall":
                    this.rollbackOnUninstallField = Enums.ParseYesNoType(value);
                    this.rollbackOnUninstallFieldSet = true;
                    break;
                case "ContinueOnError":
                    this.continueOnErrorField = Enums.ParseYesNoType(value);
                    this.continueOnErrorFieldSet = true;
                    break;
                case "Sequence":
                    this.sequenceField = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    this.sequenceFieldSet = true;
                    break;
            }
        }

        /// <summary>
        /// Writes a yes/no attribute; other values are not written.
        /// </summary>
        private static void WriteYesNoAttribute(XmlWriter writer, string name, YesNoType value)
        {
            if (YesNoType.no == value)
            {
                writer.WriteAttributeString(name, "no");
            }

            if (YesNoType.yes == value)
            {
                writer.WriteAttributeString(name, "yes");
            }
        }
    }
}
