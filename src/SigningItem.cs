namespace App.Core
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.CompilerServices;
    using global::System.Threading;
    
    public sealed partial class SigningItem : INotifyPropertyChanged
    {
        
        private string name;
        
        private string bundleId;
        
        private string status;
        
        private string resignDate;
        
        private string expiredDate;
        
        private string remark;
        
        private string org;
        
        private string manageId;
        
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Every setter raises a change notification, even when the value is unchanged. The names
        /// passed must match the property names or bindings will not refresh.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                this.OnPropertyChanged(StringResourceLoader.vn(665));
            }
        }
        
        public string BundleID
        {
            get
            {
                return this.bundleId;
            }
            set
            {
                this.bundleId = value;
                this.OnPropertyChanged(StringResourceLoader.vn(2028));
            }
        }
        
        public string Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
                this.OnPropertyChanged(StringResourceLoader.vn(2045));
            }
        }
        
        public string ResignDate
        {
            get
            {
                return this.resignDate;
            }
            set
            {
                this.resignDate = value;
                this.OnPropertyChanged(StringResourceLoader.vn(2058));
            }
        }
        
        public string ExpiredDate
        {
            get
            {
                return this.expiredDate;
            }
            set
            {
                this.expiredDate = value;
                this.OnPropertyChanged(StringResourceLoader.vn(2079));
            }
        }
        
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
                this.OnPropertyChanged(StringResourceLoader.vn(2102));
            }
        }
        
        public string Org
        {
            get
            {
                return this.org;
            }
            set
            {
                this.org = value;
                this.OnPropertyChanged(StringResourceLoader.vn(2115));
            }
        }
        
        public string ManageId
        {
            get
            {
                return this.manageId;
            }
            set
            {
                this.manageId = value;
                this.OnPropertyChanged(StringResourceLoader.vn(2122));
            }
        }
        
        /// <summary>
        /// Lock-free subscribe: combine with the current list and publish with CompareExchange,
        /// retrying if another thread changed the field in between, so concurrent adds are not
        /// lost.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, combined, original);
                }
                while ((object)current != (object)original);
            }
            // Same retry loop as add, so concurrent removals do not overwrite each other.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    PropertyChangedEventHandler reduced = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, reduced, original);
                }
                while ((object)current != (object)original);
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
