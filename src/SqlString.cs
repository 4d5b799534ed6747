namespace Microsoft.Tools.WindowsInstallerXml.Extensions.Serialize.Sql {
    using Microsoft.Tools.WindowsInstallerXml.Serialize;
    using System.CodeDom.Compiler;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System;
    using System.Globalization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdGen", "3.0.0.0")]
    public class SqlString : ISchemaElement, ISetAttributes {
        
        private string idField;
        private bool idFieldSet;
        
        private string sQLField;
        private bool sQLFieldSet;
        
        private string userField;
        private bool userFieldSet;
        
        private string sqlDbField;
        private bool sqlDbFieldSet;
        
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
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idFieldSet = true;
                this.idField = value;
            }
        }
        
        public string SQL {
            get {
                return this.sQLField;
            }
            set {
                this.sQLFieldSet = true;
                this.sQLField = value;
            }
        }
        
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userFieldSet = true;
                this.userField = value;
            }
        }
        
        public string SqlDb {
            get {
                return this.sqlDbField;
            }
            set {
                this.sqlDbFieldSet = true;
                this.sqlDbField = value;
            }
        }

        public YesNoType ExecuteOnInstall {
            get {
                return this.executeOnInstallField;
            }
            set {
                this.executeOnInstallFieldSet = true;
                this.executeOnInstallField = value;
            }
        }

        public YesNoType ExecuteOnReinstall {
            get {
                return this.executeOnReinstallField;
            }
            set {
                this.executeOnReinstallFieldSet = true;
                this.executeOnReinstallField = value;
            }
        }

        public YesNoType ExecuteOnUninstall {
            get {
                return this.executeOnUninstallField;
            }
            set {
                this.executeOnUninstallFieldSet = true;
                this.executeOnUninstallField = value;
            }
        }

        public YesNoType RollbackOnInstall {
            get {
                return this.rollbackOnInstallField;
            }
            set {
                this.rollbackOnInstallFieldSet = true;
                this.rollbackOnInstallField = value;
            }
        }

        public YesNoType RollbackOnReinstall {
            get {
                return this.rollbackOnReinstallField;
            }
            set {
                this.rollbackOnReinstallFieldSet = true;
                this.rollbackOnReinstallField = value;
            }
        }

        public YesNoType RollbackOnUninstall {
            get {
                return this.rollbackOnUninstallField;
            }
            set {
                this.rollbackOnUninstallFieldSet = true;
                this.rollbackOnUninstallField = value;
            }
        }

        public YesNoType ContinueOnError {
            get {
                return this.continueOnErrorField;
            }
            set {
                this.continueOnErrorFieldSet = true;
                this.continueOnErrorField = value;
            }
        }
        
        public int Sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceFieldSet = true;
                this.sequenceField = value;
            }
        }

        
        public virtual ISchemaElement ParentElement {
            get {
                return this.parentElement;
            }
            set {
                this.parentElement = value;
            }
        }
        
        public virtual void OutputXml(XmlWriter writer)
        {
            if ((null == writer))
            {
                throw new ArgumentNullException("writer");
            }
            writer.WriteStartElement("SqlString", "http://schemas.microsoft.com/wix/SqlExtension");
            if ((this.idFieldSet == true))
            {
                writer.WriteAttributeString("Id", this.idField);
            }
            if ((this.sQLFieldSet == true))
            {
                writer.WriteAttributeString("SQL", this.sQLField);
            }
            if ((this.userFieldSet == true))
            {
                writer.WriteAttributeString("User", this.userField);
            }
            if ((this.sqlDbFieldSet == true))
            {
                writer.WriteAttributeString("SqlDb", this.sqlDbField);
            }
            if ((this.executeOnInstallFieldSet == true))
            {
                if ((this.executeOnInstallField == YesNoType.no))
                {
                    writer.WriteAttributeString("ExecuteOnInstall", "no");
                }
                if ((this.executeOnInstallField == YesNoType.yes))
                {
                    writer.WriteAttributeString("ExecuteOnInstall", "yes");
                }
            }
			if ((this.executeOnReinstallFieldSet == true)) {
                if ((this.executeOnReinstallField == YesNoType.no)) {
                    writer.WriteAttributeString("ExecuteOnReinstall", "no");
                }
                if ((this.executeOnReinstallField == YesNoType.yes)) {
                    writer.WriteAttributeString("ExecuteOnReinstall", "yes");
                }
            }
			if ((this.executeOnUninstallFieldSet == true))
            {
                if ((this.executeOnUninstallField == YesNoType.no))
                {
                    writer.WriteAttributeString("ExecuteOnUninstall", "no");
                }
                if ((this.executeOnUninstallField == YesNoType.yes))
                {
                    writer.WriteAttributeString("ExecuteOnUninstall", "yes");
                }
            }
            if ((this.rollbackOnInstallFieldSet == true))
            {
                if ((this.rollbackOnInstallField == YesNoType.no))
                {
                    writer.WriteAttributeString("RollbackOnInstall", "no");
                }
                if ((this.rollbackOnInstallField == YesNoType.yes))
                {
                    writer.WriteAttributeString("RollbackOnInstall", "yes");
                }
            }
			if ((this.rollbackOnReinstallFieldSet == true))
            {
                if ((this.rollbackOnReinstallField == YesNoType.no))
                {
                    writer.WriteAttributeString("RollbackOnReinstall", "no");
                }
                if ((this.rollbackOnReinstallField == YesNoType.yes))
                {
                    writer.WriteAttributeString("RollbackOnReinstall", "yes");
                }
            }
            if ((this.rollbackOnUninstallFieldSet == true))
            {
                if ((this.rollbackOnUninstallField == YesNoType.no))
                {
                    writer.WriteAttributeString("RollbackOnUninstall", "no");
                }
                if ((this.rollbackOnUninstallField == YesNoType.yes))
                {
                    writer.WriteAttributeString("RollbackOnUninstall", "yes");
                }
            }
            if ((this.continueOnErrorFieldSet == true))
            {
                if ((this.continueOnErrorField == YesNoType.no))
                {
                    writer.WriteAttributeString("ContinueOnError", "no");
                }
                if ((this.continueOnErrorField == YesNoType.yes))
                {
                    writer.WriteAttributeString("ContinueOnError", "yes");
                }
            }
            if ((this.sequenceFieldSet == true))
            {
                writer.WriteAttributeString("Sequence", this.sequenceField.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
            }
            writer.WriteEndElement();
        }
        
        void ISetAttributes.SetAttribute(string name, string value) {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }
            if (("Id" == name))
            {
                this.idField = value;
                this.idFieldSet = true;
            }
            if (("SQL" == name))
            {
                this.sQLField = value;
                this.sQLFieldSet = true;
            }
            if (("User" == name))
            {
                this.userField = value;
                this.userFieldSet = true;
            }
            if (("SqlDb" == name))
            {
                this.sqlDbField = value;
                this.sqlDbFieldSet = true;
            }
            if (("ExecuteOnInstall" == name))
            {
                this.executeOnInstallField = Enums.ParseYesNoType(value);
                this.executeOnInstallFieldSet = true;
            }
            if (("ExecuteOnReinstall" == name))
            {
                this.executeOnReinstallField = Enums.ParseYesNoType(value);
                this.executeOnReinstallFieldSet = true;
            }
            if (("ExecuteOnUninstall" == name))
            {
                this.executeOnUninstallField = Enums.ParseYesNoType(value);
                this.executeOnUninstallFieldSet = true;
            }
            if (("RollbackOnInstall" == name))
            {
                this.rollbackOnInstallField = Enums.ParseYesNoType(value);
                this.rollbackOnInstallFieldSet = true;
            }
            if (("RollbackOnReinstall" == name))
            {
                this.rollbackOnReinstallField = Enums.ParseYesNoType(value);
                this.rollbackOnReinstallFieldSet = true;
            }
            if (("RollbackOnUninstall" == name))
            {
                this.rollbackOnUninstallField = Enums.ParseYesNoType(value);
                this.rollbackOnUninstallFieldSet = true;
            }
            if (("ContinueOnError" == name))
            {
                this.continueOnErrorField = Enums.ParseYesNoType(value);
                this.continueOnErrorFieldSet = true;
            }
            if (("Sequence" == name))
            {
                this.sequenceField = System.Convert.ToInt32(value, global::System.Globalization.CultureInfo.InvariantCulture);
                this.sequenceFieldSet = true;
            }
        }
    }
}
