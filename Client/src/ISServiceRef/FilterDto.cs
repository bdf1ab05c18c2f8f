using System;
using System.Runtime.Serialization;

namespace Client.ISServiceRef
{
    [Serializable()]
    [DataContract(Name = "FilterDto", Namespace = "http://schemas.datacontract.org/2004/07/WcfServices.Dto")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class FilterDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [OptionalField()]
        private System.Collections.Generic.List<ConditionItemDto> ConditionsField;
        [OptionalField()]
        private System.Nullable<int> PageField;
        [OptionalField()]
        private System.Nullable<int> PageSizeField;
        [OptionalField()]
        private System.Collections.Generic.List<SortingItemDto> SortingField;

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
        public System.Collections.Generic.List<ConditionItemDto> Conditions
        {
            get
            {
                return this.ConditionsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ConditionsField, value) != true))
                {
                    this.ConditionsField = value;
                    this.RaisePropertyChanged("Conditions");
                }
            }
        }
        [DataMember()]
        public System.Nullable<int> Page
        {
            get
            {
                return this.PageField;
            }
            set
            {
                if ((this.PageField.Equals(value) != true))
                {
                    this.PageField = value;
                    this.RaisePropertyChanged("Page");
                }
            }
        }
        [DataMember()]
        public System.Nullable<int> PageSize
        {
            get
            {
                return this.PageSizeField;
            }
            set
            {
                if ((this.PageSizeField.Equals(value) != true))
                {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        [DataMember()]
        public System.Collections.Generic.List<SortingItemDto> Sorting
        {
            get
            {
                return this.SortingField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SortingField, value) != true))
                {
                    this.SortingField = value;
                    this.RaisePropertyChanged("Sorting");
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
