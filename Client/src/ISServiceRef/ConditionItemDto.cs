using System;
using System.Runtime.Serialization;

namespace Client.ISServiceRef
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ConditionItemDto", Namespace = "http://schemas.datacontract.org/2004/07/WcfServices.Dto")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class ConditionItemDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [OptionalField()]
        private string ColumnField;
        [OptionalField()]
        private ConditionItemDto ConditionField;
        [OptionalField()]
        private ConditionItemDto LeftField;
        [OptionalField()]
        private ConditionItemDto RightField;
        [OptionalField()]
        private ConditionTypeEnum TypeField;
        [OptionalField()]
        private string ValueField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                if ((object.ReferenceEquals(this.extensionDataField, value) != true))
                {
                    this.extensionDataField = value;
                    this.RaisePropertyChanged("ExtensionData");
                }
            }
        }
        [DataMember()]
        public string Column
        {
            get
            {
                return this.ColumnField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ColumnField, value) != true))
                {
                    this.ColumnField = value;
                    this.RaisePropertyChanged("Column");
                }
            }
        }
        [DataMember()]
        public ConditionItemDto Condition
        {
            get
            {
                return this.ConditionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ConditionField, value) != true))
                {
                    this.ConditionField = value;
                    this.RaisePropertyChanged("Condition");
                }
            }
        }
        [DataMember()]
        public ConditionItemDto Left
        {
            get
            {
                return this.LeftField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LeftField, value) != true))
                {
                    this.LeftField = value;
                    this.RaisePropertyChanged("Left");
                }
            }
        }
        [DataMember()]
        public ConditionItemDto Right
        {
            get
            {
                return this.RightField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RightField, value) != true))
                {
                    this.RightField = value;
                    this.RaisePropertyChanged("Right");
                }
            }
        }
        [DataMember()]
        public ConditionTypeEnum Type
        {
            get
            {
                return this.TypeField;
            }
            set
            {
                if ((this.TypeField.Equals(value) != true))
                {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        [DataMember()]
        public string Value
        {
            get
            {
                return this.ValueField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ValueField, value) != true))
                {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
